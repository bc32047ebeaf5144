/*
 * Defines typed WCF request messages for reading, creating, changing, saving, publishing and
 * reverting user-defined field definitions, with one class per service call. Each class derives
 * from SoWcfAuthenticatedRequest and is marked as a wrapped message contract, so its public fields
 * become child elements of a single wrapper element named by WrapperName, all in the same
 * Services84 namespace. Each class has three constructors: a parameterless one that leaves every
 * field at its default, one that only hands the credentials and time-zone headers to the base
 * constructor, and one that also fills every body field. The Order values on the fields fix the
 * sequence of the elements inside the wrapper.
 */
namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService {
    using System.ServiceModel;
    
    
    /// <summary>
    /// The serialized body is one GetUserDefinedFieldInfo wrapper element in the Services84
    /// namespace that holds UserDefinedFieldInfoId. The WrapperName string, not the class name,
    /// appears in the XML. Renaming the class leaves the message unchanged, but editing WrapperName
    /// changes the element name that is sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the only body member, so Order 0 places it first in the wrapper. Being an int,
        /// it is 0 unless the full constructor or the caller sets it, and that 0 is serialized like
        /// any other value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int UserDefinedFieldInfoId;

        /// <summary>
        /// Leaves UserDefinedFieldInfoId at 0 and passes nothing to the base class, for callers
        /// that set the headers and fields one at a time after construction.
        /// </summary>
        public GetUserDefinedFieldInfoRequest() {
        }
        
        /// <summary>
        /// Forwards both headers to the base constructor but leaves UserDefinedFieldInfoId at 0
        /// until the caller assigns it.
        /// </summary>
        public GetUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Forwards the headers first through the base constructor, then stores the identifier, so
        /// one call yields a request with every body member set.
        /// </summary>
        public GetUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userDefinedFieldInfoId) : 
                base(soCredentials, timeZone) {
            this.UserDefinedFieldInfoId = userDefinedFieldInfoId;
        }
    }
    
    /// <summary>
    /// This class has the same shape as GetPublishedUserDefinedFieldListRequest below. Only the
    /// wrapper name differs, and that name alone tells the two list requests apart in the
    /// serialized message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetUserDefinedFieldListRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// OwnerType is an enum. The shorter constructors leave it at the enum's zero value,
        /// whatever member that is, so a request built without setting it still serializes an owner
        /// type rather than omitting one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public GetUserDefinedFieldListRequest() {
        }
        
        public GetUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the owner type after the base constructor has received the headers. Passing the
        /// enum's zero value gives the same request as the two-argument constructor.
        /// </summary>
        public GetUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Same body as GetUserDefinedFieldListRequest, a single OwnerType at Order 0, but serialized
    /// under the GetPublishedUserDefinedFieldList wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedUserDefinedFieldList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldListRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public GetPublishedUserDefinedFieldListRequest() {
        }
        
        public GetPublishedUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Mirrors the full constructor of the unpublished list request, so code can switch between
        /// the two calls by changing only the request type.
        /// </summary>
        public GetPublishedUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// The body has two members, FieldLabel at Order 0 and OwnerType at Order 1, so the label
    /// element precedes the owner type inside the wrapper. Swapping the Order values would reverse
    /// them in the XML.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldFromFieldLabel", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// FieldLabel is a reference type. The parameterless and header-only constructors leave it
        /// null, and it stays null until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string FieldLabel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public GetUserDefinedFieldFromFieldLabelRequest() {
        }
        
        public GetUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Both body values are stored exactly as passed. An empty or null label is kept as is,
        /// with no check here.
        /// </summary>
        public GetUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldLabel, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.FieldLabel = fieldLabel;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Same two members and order as GetUserDefinedFieldFromFieldLabelRequest. Only the wrapper
    /// name GetPublishedUserDefinedFieldFromFieldLabel sets it apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedUserDefinedFieldFromFieldLabel", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string FieldLabel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public GetPublishedUserDefinedFieldFromFieldLabelRequest() {
        }
        
        public GetPublishedUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns the label before the owner type. The assignment order has no effect on the wire,
        /// where the Order attributes alone decide the sequence.
        /// </summary>
        public GetPublishedUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldLabel, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.FieldLabel = fieldLabel;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Looks up by ProgId string instead of label: ProgId at Order 0 and OwnerType at Order 1,
    /// otherwise laid out like the label-based requests.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldFromProgId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProgId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public GetUserDefinedFieldFromProgIdRequest() {
        }
        
        public GetUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Keeps the ProgId string unchanged, including null or empty values, and pairs it with the
        /// owner type.
        /// </summary>
        public GetUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string progId, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.ProgId = progId;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// The published counterpart of GetUserDefinedFieldFromProgIdRequest, with identical members
    /// and Order values under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedUserDefinedFieldFromProgId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProgId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public GetPublishedUserDefinedFieldFromProgIdRequest() {
        }
        
        public GetPublishedUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPublishedUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string progId, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.ProgId = progId;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Unlike the other lookups, this request carries no OwnerType. Its only body member is the int
    /// array of identifiers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldFromIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetUserDefinedFieldFromIdsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The shorter constructors leave this array null rather than empty, so callers that build
        /// the request field by field decide which of the two is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] Ids;

        public GetUserDefinedFieldFromIdsRequest() {
        }
        
        public GetUserDefinedFieldFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetUserDefinedFieldFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : 
                base(soCredentials, timeZone) {
            // Keeps the caller's array reference rather than copying it. Changes made to that
            // array before the request is serialized are therefore included, and duplicate ids are
            // not removed here.
            this.Ids = ids;
        }
    }
    
    /// <summary>
    /// A batch form of the single ProgId lookup: the string array at Order 0 and one OwnerType at
    /// Order 1 that applies to the whole request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedFieldFromProgIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetUserDefinedFieldFromProgIdsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] ProgIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public GetUserDefinedFieldFromProgIdsRequest() {
        }
        
        public GetUserDefinedFieldFromProgIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the array reference as given, with the same sharing with the caller as Ids above,
        /// and the owner type alongside it.
        /// </summary>
        public GetUserDefinedFieldFromProgIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] progIds, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.ProgIds = progIds;
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Carries two enums, OwnerType at Order 0 and FieldType at Order 1. With the shorter
    /// constructors, both stay at their zero values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserDefinedFieldInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ZenreTix.Services84.UDefFieldType FieldType;
        
        public CreateUserDefinedFieldInfoRequest() {
        }
        
        public CreateUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Fills both enums after the headers reach the base constructor. No combination of owner
        /// and field type is rejected here.
        /// </summary>
        public CreateUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType, ZenreTix.Services84.UDefFieldType fieldType) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.FieldType = fieldType;
        }
    }
    
    /// <summary>
    /// Has the widest body in this set: Info at Order 0, FieldType at Order 1 and IsIndexed at
    /// Order 2, serialized in that sequence inside the ChangeFieldType wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeFieldType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ChangeFieldTypeRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// A whole field-definition object rather than an id. It is null until assigned, and the
        /// request holds the caller's instance, not a copy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UserDefinedFieldInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ZenreTix.Services84.UDefFieldType FieldType;
        
        /// <summary>
        /// A bool field, so it defaults to false under the shorter constructors and is always sent
        /// with one of the two values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public bool IsIndexed;

        public ChangeFieldTypeRequest() {
        }
        
        public ChangeFieldTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores all three body members in one step after the base constructor has taken the
        /// headers.
        /// </summary>
        public ChangeFieldTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo info, ZenreTix.Services84.UDefFieldType fieldType, bool isIndexed) : 
                base(soCredentials, timeZone) {
            this.Info = info;
            this.FieldType = fieldType;
            this.IsIndexed = isIndexed;
        }
    }
    
    /// <summary>
    /// Pairs OwnerType at Order 0 with an int UserGroupId at Order 1. A request built without
    /// setting the group sends 0 for it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDefinedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int UserGroupId;
        
        public GetUserDefinedPageOneFieldsRequest() {
        }
        
        public GetUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the owner type and group id as given. No range check is made on userGroupId.
        /// </summary>
        public GetUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType, int userGroupId) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }
    
    /// <summary>
    /// Same members and Order values as GetUserDefinedPageOneFieldsRequest, serialized under the
    /// GetPublishedUserDefinedPageOneFields wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedUserDefinedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int UserGroupId;
        
        public GetPublishedUserDefinedPageOneFieldsRequest() {
        }
        
        public GetPublishedUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPublishedUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType, int userGroupId) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }
    
    /// <summary>
    /// Publish and Revert below share this exact shape, a single OwnerType at Order 0, and differ
    /// only in WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Publish", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class PublishRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public PublishRequest() {
        }
        
        public PublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public PublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Same body as PublishRequest. Sending it under the Revert wrapper is the only thing that
    /// makes it a different call.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Revert", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class RevertRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public RevertRequest() {
        }
        
        public RevertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public RevertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// The body is an array of UserDefinedFieldInfo objects at Order 0, so one request can carry
    /// any number of definitions, including none or null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserDefinedFieldInfos", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveUserDefinedFieldInfosRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UserDefinedFieldInfo[] Infos;
        
        public SaveUserDefinedFieldInfosRequest() {
        }
        
        public SaveUserDefinedFieldInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Keeps the caller's array and the objects in it by reference. Edits to them before
        /// serialization change what is sent.
        /// </summary>
        public SaveUserDefinedFieldInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo[] infos) : 
                base(soCredentials, timeZone) {
            this.Infos = infos;
        }
    }
    
    /// <summary>
    /// Another single-OwnerType request, the same layout as Publish and Revert, distinguished only
    /// by the DetectUnpublishedChanges wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DetectUnpublishedChanges", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DetectUnpublishedChangesRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public DetectUnpublishedChangesRequest() {
        }
        
        public DetectUnpublishedChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DetectUnpublishedChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
    
    /// <summary>
    /// Identical in layout to DetectUnpublishedChangesRequest. The DetectColumnIdChanges wrapper
    /// name is the only difference in the serialized message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DetectColumnIdChanges", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DetectColumnIdChangesRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.UDefType OwnerType;
        
        public DetectColumnIdChangesRequest() {
        }
        
        public DetectColumnIdChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Like the other single-member requests, sets OwnerType only after the base constructor
        /// has stored the headers.
        /// </summary>
        public DetectColumnIdChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.UDefType ownerType) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
}
