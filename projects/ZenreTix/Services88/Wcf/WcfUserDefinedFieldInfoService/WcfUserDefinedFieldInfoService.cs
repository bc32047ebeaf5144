/*
 * Defines the wrapped SOAP request messages that a WCF client sends for user-defined-field
 * operations, one class per operation, each deriving from the shared authenticated request type.
 * Every class follows one pattern: a parameterless constructor, one that passes only the
 * credential and time-zone headers to the base, and one that also fills every body member. A
 * caller builds one of these and hands it to the channel, which writes the members as ordered
 * elements inside a wrapper element named after the operation. The classes hold no logic and share
 * no state; all behaviour beyond storing fields lives in the base type and the service.
 */
namespace ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    /// <summary>
    /// IsWrapped=true makes WCF place all body members inside one element named by WrapperName in
    /// WrapperNamespace, so changing either value breaks agreement with the contract expected on
    /// the receiving side.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserDefinedFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order sets this member's position among the body elements inside the wrapper; with only
        /// one member, 0 is its only position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int UserDefinedFieldInfoId;
        
        /// <summary>
        /// Passes no headers to the base and leaves UserDefinedFieldInfoId at 0, so a caller using
        /// this form must assign the id before sending.
        /// </summary>
        public DeleteUserDefinedFieldInfoRequest()
        {
        }
        
        /// <summary>
        /// Passes both headers to the base but leaves the id at 0, which is still sent because an
        /// int body member cannot be absent.
        /// </summary>
        public DeleteUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fills headers and id in one step; the id is stored as given, with no check that it is
        /// positive or exists.
        /// </summary>
        public DeleteUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userDefinedFieldInfoId) : base(soCredentials, timeZone)
        {
            this.UserDefinedFieldInfoId = userDefinedFieldInfoId;
        }
    }
    
    /// <summary>
    /// Two body members go out in Order 0 then 1, so TableName precedes IncludeStandard inside the
    /// wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomFieldInfoList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCustomFieldInfoListRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Reference-typed member: both shorter constructors leave it null, and the longest one
        /// stores whatever string it receives without checking it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string TableName;
        
        /// <summary>
        /// A bool cannot be null, so an unset request still sends false for this member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeStandard;
        
        public GetCustomFieldInfoListRequest()
        {
        }
        
        public GetCustomFieldInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores both arguments unchanged; there is no trimming, case change or null check on
        /// tableName here.
        /// </summary>
        public GetCustomFieldInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, bool includeStandard) : base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.IncludeStandard = includeStandard;
        }
    }
    
    /// <summary>
    /// Both body members are strings, ordered TableName then FieldName, and either may be null when
    /// a shorter constructor is used.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCustomFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string FieldName;
        
        public GetCustomFieldInfoRequest()
        {
        }
        
        public GetCustomFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Copies both strings as given; an empty or null name reaches the service unchanged.
        /// </summary>
        public GetCustomFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, string fieldName) : base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.FieldName = fieldName;
        }
    }
    
    /// <summary>
    /// Same single int body as the delete request; only the wrapper name differs, and that name is
    /// what identifies the operation in the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to 0 when unset, since int has no null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int UserDefinedFieldInfoId;
        
        public GetUserDefinedFieldInfoRequest()
        {
        }
        
        public GetUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the id unchanged; no range check is made before it is sent.
        /// </summary>
        public GetUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userDefinedFieldInfoId) : base(soCredentials, timeZone)
        {
            this.UserDefinedFieldInfoId = userDefinedFieldInfoId;
        }
    }
    
    /// <summary>
    /// Carries only an owner kind as its body, with no paging or filter members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserDefinedFieldListRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Passed through untouched; this class does not check that the value names a valid owner.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        public GetUserDefinedFieldListRequest()
        {
        }
        
        public GetUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets the single body member after the base receives the headers.
        /// </summary>
        public GetUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Same body shape as GetUserDefinedFieldListRequest; only the wrapper name differs, so using
    /// one class in place of the other targets a different operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedUserDefinedFieldList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldListRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        public GetPublishedUserDefinedFieldListRequest()
        {
        }
        
        public GetPublishedUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Copies ownerType as given, exactly like its unpublished counterpart.
        /// </summary>
        public GetPublishedUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// FieldLabel (Order 0) is written before OwnerType (Order 1) inside the wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldFromFieldLabel", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Left null by the shorter constructors; an empty string is not distinguished from any
        /// other label here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string FieldLabel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UDefType OwnerType;
        
        public GetUserDefinedFieldFromFieldLabelRequest()
        {
        }
        
        public GetUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores label and owner kind as given; neither is validated.
        /// </summary>
        public GetUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldLabel, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.FieldLabel = fieldLabel;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Same members and order as GetUserDefinedFieldFromFieldLabelRequest, under its own wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedUserDefinedFieldFromFieldLabel", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string FieldLabel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UDefType OwnerType;
        
        public GetPublishedUserDefinedFieldFromFieldLabelRequest()
        {
        }
        
        public GetPublishedUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Copies both arguments unchanged after the base receives the headers.
        /// </summary>
        public GetPublishedUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldLabel, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.FieldLabel = fieldLabel;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// ProgId (Order 0) precedes OwnerType (Order 1) in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldFromProgId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// A null ProgId stays null; nothing here substitutes a default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ProgId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UDefType OwnerType;
        
        public GetUserDefinedFieldFromProgIdRequest()
        {
        }
        
        public GetUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores progId and ownerType without checking either.
        /// </summary>
        public GetUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string progId, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.ProgId = progId;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Same body layout as GetUserDefinedFieldFromProgIdRequest; the wrapper name alone selects the
    /// published variant.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedUserDefinedFieldFromProgId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ProgId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UDefType OwnerType;
        
        public GetPublishedUserDefinedFieldFromProgIdRequest()
        {
        }
        
        public GetPublishedUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Copies both arguments as given.
        /// </summary>
        public GetPublishedUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string progId, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.ProgId = progId;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// The single body member is an array of ids; null means no array was set, while an empty array
    /// means zero ids.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldFromIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserDefinedFieldFromIdsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Holds the caller's array reference, not a copy, so edits to that array before sending
        /// change what is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] Ids;
        
        public GetUserDefinedFieldFromIdsRequest()
        {
        }
        
        public GetUserDefinedFieldFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns the reference directly; duplicates or non-positive values are not filtered out
        /// here.
        /// </summary>
        public GetUserDefinedFieldFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : base(soCredentials, timeZone)
        {
            this.Ids = ids;
        }
    }
    
    /// <summary>
    /// ProgIds (Order 0) comes before OwnerType (Order 1) in the wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldFromProgIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserDefinedFieldFromProgIdsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Like Ids in the previous class, this keeps the caller's array reference, so later edits
        /// to the array show up in the sent message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string[] ProgIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UDefType OwnerType;
        
        public GetUserDefinedFieldFromProgIdsRequest()
        {
        }
        
        public GetUserDefinedFieldFromProgIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the array reference and owner kind unchanged; no null or empty check is made.
        /// </summary>
        public GetUserDefinedFieldFromProgIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] progIds, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.ProgIds = progIds;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Body carries the owner kind first and the field type second.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserDefinedFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UDefFieldType FieldType;
        
        public CreateUserDefinedFieldInfoRequest()
        {
        }
        
        public CreateUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets both body members after the base receives the headers; neither is checked here.
        /// </summary>
        public CreateUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, UDefFieldType fieldType) : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
            this.FieldType = fieldType;
        }
    }
    
    /// <summary>
    /// Three body members in Order 0, 1, 2: the existing field description, the new field type,
    /// then the index flag.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeFieldType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ChangeFieldTypeRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Holds the reference passed in, so later changes to that object before sending change the
        /// message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UserDefinedFieldInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UDefFieldType FieldType;
        
        /// <summary>
        /// Defaults to false, so a request built without the longest constructor sends false unless
        /// set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool IsIndexed;
        
        public ChangeFieldTypeRequest()
        {
        }
        
        public ChangeFieldTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Copies all three arguments unchanged; nothing here checks whether the field type
        /// actually changes.
        /// </summary>
        public ChangeFieldTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed) : base(soCredentials, timeZone)
        {
            this.Info = info;
            this.FieldType = fieldType;
            this.IsIndexed = isIndexed;
        }
    }
    
    /// <summary>
    /// Owner kind is written first and the user group id second.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        /// <summary>
        /// Defaults to 0 when unset; any int is accepted without a range check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int UserGroupId;
        
        public GetUserDefinedPageOneFieldsRequest()
        {
        }
        
        public GetUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores both arguments as given.
        /// </summary>
        public GetUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId) : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }
    
    /// <summary>
    /// Same body as GetUserDefinedPageOneFieldsRequest under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedUserDefinedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPublishedUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int UserGroupId;
        
        public GetPublishedUserDefinedPageOneFieldsRequest()
        {
        }
        
        public GetPublishedUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Copies owner kind and group id unchanged.
        /// </summary>
        public GetPublishedUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId) : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }
    
    /// <summary>
    /// Body is only the owner kind; the wrapper name is what separates this request from
    /// RevertRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Publish", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class PublishRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        public PublishRequest()
        {
        }
        
        public PublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets the single body member after passing headers to the base.
        /// </summary>
        public PublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Same single-member body as PublishRequest, distinguished only by its wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Revert", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RevertRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        public RevertRequest()
        {
        }
        
        public RevertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores ownerType as given; no check is made before sending.
        /// </summary>
        public RevertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
        }
    }
}
