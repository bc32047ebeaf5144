/*
 * Declares one request message contract per operation of the user-defined field info service, and
 * each one derives from SoWcfAuthenticatedRequest. WCF writes each request as a wrapper element
 * named after its operation in the Services86 namespace. The public fields become child elements
 * in ascending Order. Each class has a parameterless constructor and one that takes only the
 * credentials and time zone headers, and every class except IsAnyPublishEventActiveRequest adds
 * one that also fills each body field. The headers always go straight to the base constructor, and
 * no constructor here checks or changes any value it is given.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
 
namespace ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService
{
    /// <summary>
    /// IsWrapped is true, so OwnerType and FieldType are written as children of a
    /// CreateUserDefinedFieldInfo element rather than directly in the SOAP body. Changing
    /// WrapperName or WrapperNamespace changes the XML that clients send and expect.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Each element takes its field's name, and Order 0 writes it first. Renaming or
        /// renumbering either field changes the wire shape, which clients built against it depend
        /// on.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public UDefFieldType FieldType;
 
        /// <summary>
        /// Leaves OwnerType and FieldType at the zero value of their types until they are assigned.
        /// </summary>
        public CreateUserDefinedFieldInfoRequest() : base() { }
 
        /// <summary>
        /// Sets only the headers. Both body fields keep their zero defaults, so a caller using this
        /// overload must assign them before sending if zero is not the intended value.
        /// </summary>
        public CreateUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Runs the base constructor with the headers first, then stores both body values exactly
        /// as given.
        /// </summary>
        public CreateUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType,  UDefFieldType fieldType) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.FieldType = fieldType;
        }
    }
 
    /// <summary>
    /// Carries an existing field description with the new field type and the index flag as three
    /// elements, written in Order 0, 1 and 2.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ChangeFieldType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ChangeFieldTypeRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UserDefinedFieldInfo Info;
 
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public UDefFieldType FieldType;
 
        /// <summary>
        /// After the two shorter constructors this is false, so a request that never sets it asks
        /// for a non-indexed field.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public bool IsIndexed;
 
        public ChangeFieldTypeRequest() : base() { }
 
        public ChangeFieldTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The argument order matches the Order values, so info, fieldType and isIndexed fill Info,
        /// FieldType and IsIndexed in that order.
        /// </summary>
        public ChangeFieldTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UserDefinedFieldInfo info,  UDefFieldType fieldType,  bool isIndexed) : base(soCredentials, timeZone) {
            this.Info = info;
            this.FieldType = fieldType;
            this.IsIndexed = isIndexed;
        }
    }
 
    /// <summary>
    /// Pairs an owner type with a user group id. GetPublishedUserDefinedPageOneFieldsRequest and
    /// GetChangedPageOneFieldsRequest have exactly the same two fields, so only the wrapper name
    /// tells these three requests apart.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetUserDefinedPageOneFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        /// <summary>
        /// A plain int with no range check here. It stays 0 unless the four-argument constructor or
        /// the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int UserGroupId;
 
        public GetUserDefinedPageOneFieldsRequest() : base() { }
 
        public GetUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType,  int userGroupId) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }
 
    /// <summary>
    /// Has the same OwnerType and UserGroupId body as GetUserDefinedPageOneFieldsRequest and is
    /// told apart only by the GetPublishedUserDefinedPageOneFields wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPublishedUserDefinedPageOneFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetPublishedUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int UserGroupId;
 
        public GetPublishedUserDefinedPageOneFieldsRequest() : base() { }
 
        public GetPublishedUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Stores ownerType and userGroupId unchanged after the headers are set.
        /// </summary>
        public GetPublishedUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType,  int userGroupId) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }
 
    /// <summary>
    /// Its only body element is OwnerType. RevertRequest, DetectUnpublishedChangesRequest,
    /// DetectColumnIdChangesRequest and SetPublishStartSystemEventRequest share this one-field
    /// shape, so their wrapper names are the only thing that sets them apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "Publish", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class PublishRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        public PublishRequest() : base() { }
 
        public PublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public PublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
 
    /// <summary>
    /// Has the same one-field OwnerType body as PublishRequest under the Revert wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "Revert", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class RevertRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        public RevertRequest() : base() { }
 
        public RevertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public RevertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
 
    /// <summary>
    /// Sends a whole batch of field descriptions as one array element instead of one request per
    /// field.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveUserDefinedFieldInfos", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveUserDefinedFieldInfosRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UserDefinedFieldInfo[] Infos;
 
        /// <summary>
        /// Infos is null after this constructor, not an empty array, until it is assigned.
        /// </summary>
        public SaveUserDefinedFieldInfosRequest() : base() { }
 
        public SaveUserDefinedFieldInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Stores the caller's array itself, not a copy. If the caller puts a different object into
        /// any slot before sending, the request sends that object. A null argument stays null.
        /// </summary>
        public SaveUserDefinedFieldInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UserDefinedFieldInfo[] infos) : base(soCredentials, timeZone) {
            this.Infos = infos;
        }
    }
 
    /// <summary>
    /// Has the same one-field OwnerType body as PublishRequest under the DetectUnpublishedChanges
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DetectUnpublishedChanges", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DetectUnpublishedChangesRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        public DetectUnpublishedChangesRequest() : base() { }
 
        public DetectUnpublishedChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public DetectUnpublishedChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
 
    /// <summary>
    /// Has the same one-field OwnerType body under the DetectColumnIdChanges wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DetectColumnIdChanges", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DetectColumnIdChangesRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        public DetectColumnIdChangesRequest() : base() { }
 
        public DetectColumnIdChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public DetectColumnIdChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
 
    /// <summary>
    /// Sends four elements in Order 0 to 3: owner type, field id, user group id and line number.
    /// After the two shorter constructors all three ints are 0.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetUserDefinedPageOneField", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetUserDefinedPageOneFieldRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int UdefFieldId;
 
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public int UserGroupId;
 
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
        public int FieldLineNo;
 
        public SetUserDefinedPageOneFieldRequest() : base() { }
 
        public SetUserDefinedPageOneFieldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The parameters follow the fields' Order values. The three ints share one type, so
        /// swapping two of them still compiles but sends, for example, the group id in the
        /// UdefFieldId element.
        /// </summary>
        public SetUserDefinedPageOneFieldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType,  int udefFieldId,  int userGroupId,  int fieldLineNo) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.UdefFieldId = udefFieldId;
            this.UserGroupId = userGroupId;
            this.FieldLineNo = fieldLineNo;
        }
    }
 
    /// <summary>
    /// Unlike its siblings, the single body field is named Type, so it is sent as a Type element
    /// rather than OwnerType. Renaming it to match the others would change the message.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "IsPublishEventActive", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsPublishEventActiveRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType Type;
 
        public IsPublishEventActiveRequest() : base() { }
 
        public IsPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public IsPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType type) : base(soCredentials, timeZone) {
            this.Type = type;
        }
    }
 
    /// <summary>
    /// Has no body members, so the IsAnyPublishEventActive wrapper is empty. The request carries
    /// only what the base class receives through its two header arguments.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "IsAnyPublishEventActive", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsAnyPublishEventActiveRequest : SoWcfAuthenticatedRequest
    {
        public IsAnyPublishEventActiveRequest() : base() { }
 
        public IsAnyPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
 
    /// <summary>
    /// Has the same OwnerType and UserGroupId body, in the same order, as
    /// GetUserDefinedPageOneFieldsRequest, under the GetChangedPageOneFields wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetChangedPageOneFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetChangedPageOneFieldsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int UserGroupId;
 
        public GetChangedPageOneFieldsRequest() : base() { }
 
        public GetChangedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetChangedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType,  int userGroupId) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }
 
    /// <summary>
    /// Sends an owner type and an on/off flag.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetPageOneFieldGrouping", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetPageOneFieldGroupingRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        /// <summary>
        /// Active is false after the two shorter constructors, so sending one of those without
        /// assigning it switches grouping off rather than leaving it unchanged in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public bool Active;
 
        public SetPageOneFieldGroupingRequest() : base() { }
 
        public SetPageOneFieldGroupingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public SetPageOneFieldGroupingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType,  bool active) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.Active = active;
        }
    }
 
    /// <summary>
    /// Sends a field description together with a selected list id, as Order 0 and 1. SelectedListId
    /// is 0 unless it is set.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetListTableIdAndUDListDefinitionIdFromSelectedListId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UserDefinedFieldInfo Info;
 
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int SelectedListId;
 
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest() : base() { }
 
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UserDefinedFieldInfo info,  int selectedListId) : base(soCredentials, timeZone) {
            this.Info = info;
            this.SelectedListId = selectedListId;
        }
    }
 
    /// <summary>
    /// Sends only the field description under its own wrapper and, unlike the request above, no
    /// list id.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "FigureOutListIdFromListTableIdAndUDListDefinitionId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UserDefinedFieldInfo Info;
 
        public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest() : base() { }
 
        public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UserDefinedFieldInfo info) : base(soCredentials, timeZone) {
            this.Info = info;
        }
    }
 
    /// <summary>
    /// Pairs an owner type with an ordered array of field ids.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetRankOnFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetRankOnFieldsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        /// <summary>
        /// Sent as one array element whose items keep the array's order. It is null, not empty,
        /// after the two shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public System.Int32[] RankedFieldsIds;
 
        public SetRankOnFieldsRequest() : base() { }
 
        public SetRankOnFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Stores the caller's array itself, not a copy, so reordering or overwriting its entries
        /// before sending changes the ranking that is sent.
        /// </summary>
        public SetRankOnFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType,  System.Int32[] rankedFieldsIds) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.RankedFieldsIds = rankedFieldsIds;
        }
    }
 
    /// <summary>
    /// Has the same one-field OwnerType body as PublishRequest, told apart only by the
    /// SetPublishStartSystemEvent wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetPublishStartSystemEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetPublishStartSystemEventRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UDefType OwnerType;
 
        public SetPublishStartSystemEventRequest() : base() { }
 
        public SetPublishStartSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Sets the headers through the base constructor, then stores ownerType unchanged.
        /// </summary>
        public SetPublishStartSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,  UDefType ownerType) : base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
        }
    }
}
