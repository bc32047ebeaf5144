namespace ZenreTix.Services88.Wcf.WcfUserService
{
    /// <summary>
    /// This class represents a wrapper around a SetDataRight request.
    /// 
    /// WCF will receive a 'SetDataRight' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetDataRight",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SetDataRightRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes RoleId as the first element inside the SetDataRight wrapper. No Name is
        /// given, so the field name is also the element name, and renaming or reordering any member
        /// here changes the wire contract that existing clients rely on.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RoleId;

        /// <summary>
        /// Order values give the element sequence on the wire. TableName must follow RoleId, and a
        /// new member needs an Order that does not collide with the ones already used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string TableName;

        /// <summary>
        /// RelationToOwner is an enum, so it goes out as its member name. Renaming an enum member
        /// changes what is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public RoleRelationToOwner RelationToOwner;

        /// <summary>
        /// DataRightValue is a plain string with no check here. Null or empty values reach the
        /// service as they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string DataRightValue;

        /// <summary>
        /// WCF builds the message through this parameterless constructor before it fills the body
        /// members from the wrapper's children. Until then, RoleId stays 0 and the string members
        /// stay null.
        /// </summary>
        public SetDataRightRequest()
        {
        }

        /// <summary>
        /// Only the headers are set here. RoleId stays 0, TableName and DataRightValue stay null,
        /// and RelationToOwner keeps its zero value unless the caller assigns the fields before
        /// sending.
        /// </summary>
        public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments are stored unvalidated. A null tableName or dataRightValue is sent unchanged.
        /// </summary>
        public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int roleId,
            string tableName,
            RoleRelationToOwner relationToOwner,
            string dataRightValue) :

base(soCredentials, timeZone)
        {
            this.RoleId = roleId;
            this.TableName = tableName;
            this.RelationToOwner = relationToOwner;
            this.DataRightValue = dataRightValue;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetDataRight request.
    /// 
    /// WCF will receive a 'GetDataRight' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataRight",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetDataRightRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first three members match SetDataRight in name and order, so both messages address a
        /// data right by the same role, table and relation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RoleId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public RoleRelationToOwner RelationToOwner;

        /// <summary>
        /// Required so WCF can create the message when it deserializes the GetDataRight wrapper.
        /// </summary>
        public GetDataRightRequest()
        {
        }

        /// <summary>
        /// Leaves RoleId at 0, TableName null and RelationToOwner at its zero value.
        /// </summary>
        public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int roleId,
            string tableName,
            RoleRelationToOwner relationToOwner) :

base(soCredentials, timeZone)
        {
            this.RoleId = roleId;
            this.TableName = tableName;
            this.RelationToOwner = relationToOwner;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetDataRights request.
    /// 
    /// WCF will receive a 'GetDataRights' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataRights",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetDataRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same RoleId and TableName order as GetDataRight, but without RelationToOwner.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RoleId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string TableName;

        public GetDataRightsRequest()
        {
        }

        public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// tableName is stored unvalidated, and a null value is sent as-is.
        /// </summary>
        public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int roleId,
            string tableName) :

base(soCredentials, timeZone)
        {
            this.RoleId = roleId;
            this.TableName = tableName;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a CreateDefaultRoleEntityFromType request.
    /// 
    /// WCF will receive a 'CreateDefaultRoleEntityFromType' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultRoleEntityFromType",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateDefaultRoleEntityFromTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Type keeps the enum's zero value if the headers-only constructor is used and the field
        /// is never set. That default still goes out as a valid value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public RoleType Type;

        public CreateDefaultRoleEntityFromTypeRequest()
        {
        }

        public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            RoleType type) :

base(soCredentials, timeZone)
        {
            this.Type = type;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a FindRolesWithFunctionalRight request.
    /// 
    /// WCF will receive a 'FindRolesWithFunctionalRight' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindRolesWithFunctionalRight",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class FindRolesWithFunctionalRightRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single right name is sent as one string element. The plural request below sends an
        /// array instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string FunctionalRightName;

        public FindRolesWithFunctionalRightRequest()
        {
        }

        public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// A null functionalRightName is stored and sent without a check.
        /// </summary>
        public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string functionalRightName) :

base(soCredentials, timeZone)
        {
            this.FunctionalRightName = functionalRightName;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a FindRolesWithFunctionalRights request.
    /// 
    /// WCF will receive a 'FindRolesWithFunctionalRights' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindRolesWithFunctionalRights",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class FindRolesWithFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The constructor stores the caller's array reference rather than a copy. Changes the
        /// caller makes to that array before the request is sent appear in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] FunctionalRightNames;

        public FindRolesWithFunctionalRightsRequest()
        {
        }

        public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string[] functionalRightNames) :

base(soCredentials, timeZone)
        {
            // Stores the reference as given. Null is not replaced with an empty array.
            this.FunctionalRightNames = functionalRightNames;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a FindRolesWithoutFunctionalRights request.
    /// 
    /// WCF will receive a 'FindRolesWithoutFunctionalRights' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindRolesWithoutFunctionalRights",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class FindRolesWithoutFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same body shape as FindRolesWithFunctionalRights. Only the wrapper name tells the
        /// service which of the two searches to run.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] FunctionalRightNames;

        public FindRolesWithoutFunctionalRightsRequest()
        {
        }

        public FindRolesWithoutFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public FindRolesWithoutFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string[] functionalRightNames) :

base(soCredentials, timeZone)
        {
            // Stores the caller's array reference, so later edits to that array show up in this
            // request.
            this.FunctionalRightNames = functionalRightNames;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetServiceAuth request.
    /// 
    /// WCF will receive a 'GetServiceAuth' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetServiceAuth",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetServiceAuthRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ServiceAuthId stays 0 unless it is set, either through the full constructor or by
        /// assigning the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ServiceAuthId;

        public GetServiceAuthRequest()
        {
        }

        public GetServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int serviceAuthId) :

base(soCredentials, timeZone)
        {
            this.ServiceAuthId = serviceAuthId;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a SaveExternalTokens request.
    /// 
    /// WCF will receive a 'SaveExternalTokens' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveExternalTokens",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveExternalTokensRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaveExternalTokens and DecryptAndSaveExternalTokens share this exact body. Only the
        /// wrapper name differs, so swapping the request classes sends the other operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TokenManagementInfo TokenManagementInfo;

        public SaveExternalTokensRequest()
        {
        }

        public SaveExternalTokensRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveExternalTokensRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            TokenManagementInfo tokenManagementInfo) :

base(soCredentials, timeZone)
        {
            // The TokenManagementInfo instance is stored by reference. Changes made to it after
            // construction are part of what is sent.
            this.TokenManagementInfo = tokenManagementInfo;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a DecryptAndSaveExternalTokens request.
    /// 
    /// WCF will receive a 'DecryptAndSaveExternalTokens' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DecryptAndSaveExternalTokens",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DecryptAndSaveExternalTokensRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same member name, type and order as SaveExternalTokensRequest, under a different wrapper
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TokenManagementInfo TokenManagementInfo;

        public DecryptAndSaveExternalTokensRequest()
        {
        }

        public DecryptAndSaveExternalTokensRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public DecryptAndSaveExternalTokensRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            TokenManagementInfo tokenManagementInfo) :

base(soCredentials, timeZone)
        {
            this.TokenManagementInfo = tokenManagementInfo;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetExternalTokens request.
    /// 
    /// WCF will receive a 'GetExternalTokens' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetExternalTokens",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetExternalTokensRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Key is sent unvalidated. A null key is sent as-is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Key;

        public GetExternalTokensRequest()
        {
        }

        public GetExternalTokensRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetExternalTokensRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string key) :

base(soCredentials, timeZone)
        {
            this.Key = key;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetUser request.
    /// 
    /// WCF will receive a 'GetUser' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUser",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetUserRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// UserId stays 0 unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int UserId;

        public GetUserRequest()
        {
        }

        public GetUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int userId) :

base(soCredentials, timeZone)
        {
            this.UserId = userId;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetUserFromName request.
    /// 
    /// WCF will receive a 'GetUserFromName' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUserFromName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetUserFromNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// UserName is the only body member. A null name is stored and sent unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string UserName;

        public GetUserFromNameRequest()
        {
        }

        public GetUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string userName) :

base(soCredentials, timeZone)
        {
            this.UserName = userName;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a SaveUserFromName request.
    /// 
    /// WCF will receive a 'SaveUserFromName' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveUserFromName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveUserFromNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// UserName comes before User on the wire. This request carries both a name and a User
        /// object, and this code does not check that they agree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string UserName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public User User;

        public SaveUserFromNameRequest()
        {
        }

        public SaveUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string userName,
            User user) :

base(soCredentials, timeZone)
        {
            // Both values are stored as given. The User instance is kept by reference, not copied.
            this.UserName = userName;
            this.User = user;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a DeleteUserFromName request.
    /// 
    /// WCF will receive a 'DeleteUserFromName' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteUserFromName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DeleteUserFromNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the name is sent; no id is carried.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string UserName;

        public DeleteUserFromNameRequest()
        {
        }

        public DeleteUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public DeleteUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string userName) :

base(soCredentials, timeZone)
        {
            this.UserName = userName;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetCredentialTypes request.
    /// 
    /// WCF will receive a 'GetCredentialTypes' root element; the request has no body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCredentialTypes",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetCredentialTypesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetCredentialTypes has no body members, so only the headers and an empty wrapper element
        /// are sent. That is why there is no constructor taking body arguments.
        /// </summary>
        public GetCredentialTypesRequest()
        {
        }

        public GetCredentialTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetCredentialTypesForUserType request.
    /// 
    /// WCF will receive a 'GetCredentialTypesForUserType' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCredentialTypesForUserType",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetCredentialTypesForUserTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// UserType is an enum, so its zero value is what goes out if the field is never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public UserType UserType;

        public GetCredentialTypesForUserTypeRequest()
        {
        }

        public GetCredentialTypesForUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetCredentialTypesForUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            UserType userType) :

base(soCredentials, timeZone)
        {
            this.UserType = userType;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a SaveUntrustedCredentials request.
    /// 
    /// WCF will receive a 'SaveUntrustedCredentials' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveUntrustedCredentials",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Type precedes Credentials on the wire. Type is a plain string, unlike the enum-typed
        /// Type in CreateDefaultRoleEntityFromTypeRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public UntrustedCredentials Credentials;

        public SaveUntrustedCredentialsRequest()
        {
        }

        public SaveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string type,
            UntrustedCredentials credentials) :

base(soCredentials, timeZone)
        {
            // Both values are stored unvalidated, and the UntrustedCredentials instance is kept by
            // reference.
            this.Type = type;
            this.Credentials = credentials;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetUntrustedCredentials request.
    /// 
    /// WCF will receive a 'GetUntrustedCredentials' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUntrustedCredentials",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same Type member as in SaveUntrustedCredentialsRequest, sent here without credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Type;

        public GetUntrustedCredentialsRequest()
        {
        }

        public GetUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string type) :

base(soCredentials, timeZone)
        {
            this.Type = type;
        }
    }

    /// <summary>
    /// This class represents a wrapper around a GetUntrustedCredentialsForAssociate request.
    /// 
    /// WCF will receive a 'GetUntrustedCredentialsForAssociate' root element and deserialize its children 
    /// into the body members of this message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUntrustedCredentialsForAssociate",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AssociateId is sent first, then Type. AssociateId stays 0 unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Type;

        public GetUntrustedCredentialsForAssociateRequest()
        {
        }

        public GetUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int associateId,
            string type) :

base(soCredentials, timeZone)
        {
            // Arguments are stored as given, with no range or null check.
            this.AssociateId = associateId;
            this.Type = type;
        }
    }
}
