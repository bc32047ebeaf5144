/*
 * Request message contracts for the user-defined field operations, one class per operation, each
 * wrapped in an element named after that operation in the shared service namespace. Every class
 * derives from SoWcfAuthenticatedRequest and can be built three ways: empty, with only the
 * credentials and time-zone headers handed to the base, or with those headers plus its body
 * values. The body members are public fields whose Order fixes their sequence inside the wrapper,
 * so each class's field set and order form the wire format it exchanges with the service.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService {

/// <summary>
/// Carries an owner type and a user group id as two body elements in that order; because the
/// element names come from the field names, renaming OwnerType or UserGroupId changes the XML the
/// service sees.
/// </summary>
[MessageContractAttribute(WrapperName="GetUserDefinedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class GetUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest {
    
    /// <summary>
    /// Order 0 puts this element first in the wrapper; swapping the Order values with UserGroupId
    /// reverses their sequence on the wire.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
    public int UserGroupId;
    
    /// <summary>
    /// Leaves OwnerType at the enum's zero value and UserGroupId at 0, and they are sent as such
    /// unless the fields are assigned before the call.
    /// </summary>
    public GetUserDefinedPageOneFieldsRequest() {
    }
    
    /// <summary>
    /// Forwards only the two headers to the base; the body fields keep their defaults, as with the
    /// empty constructor.
    /// </summary>
    public GetUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Headers go to the base first, then the two body values are copied into the fields, with no
    /// range or validity check on either.
    /// </summary>
    public GetUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
        this.UserGroupId = userGroupId;
    }
}

/// <summary>
/// Same body shape and element order as GetUserDefinedPageOneFieldsRequest; only the wrapper name
/// differs, and that name is what tells the two operations apart on the wire.
/// </summary>
[MessageContractAttribute(WrapperName="GetPublishedUserDefinedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class GetPublishedUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
    public int UserGroupId;
    
    public GetPublishedUserDefinedPageOneFieldsRequest() {
    }
    
    public GetPublishedUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public GetPublishedUserDefinedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
        this.UserGroupId = userGroupId;
    }
}

/// <summary>
/// Carries just an owner type; Publish, Revert, DetectUnpublishedChanges, DetectColumnIdChanges and
/// SetPublishStartSystemEvent all share this single-field body and differ only in wrapper name.
/// </summary>
[MessageContractAttribute(WrapperName="Publish", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class PublishRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    /// <summary>
    /// Leaves OwnerType at the enum's zero value; it is sent as that value unless assigned before
    /// the call.
    /// </summary>
    public PublishRequest() {
    }
    
    public PublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Stores ownerType as given; without this overload OwnerType would go out as the enum's zero
    /// value.
    /// </summary>
    public PublishRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
    }
}

[MessageContractAttribute(WrapperName="Revert", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class RevertRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    public RevertRequest() {
    }
    
    public RevertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public RevertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
    }
}

/// <summary>
/// Sends a batch of UserDefinedFieldInfo objects as one array body element.
/// </summary>
[MessageContractAttribute(WrapperName="SaveUserDefinedFieldInfos", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class SaveUserDefinedFieldInfosRequest : SoWcfAuthenticatedRequest {
    
    /// <summary>
    /// An empty array and a null field are different values; the constructors never substitute one
    /// for the other.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UserDefinedFieldInfo[] Infos;
    
    public SaveUserDefinedFieldInfosRequest() {
    }
    
    public SaveUserDefinedFieldInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Keeps the caller's array reference rather than a copy, so edits to that array before the
    /// message is serialized show up in what is sent; a null array is accepted without a check.
    /// </summary>
    public SaveUserDefinedFieldInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] infos) : 
            base(soCredentials, timeZone) {
        this.Infos = infos;
    }
}

[MessageContractAttribute(WrapperName="DetectUnpublishedChanges", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class DetectUnpublishedChangesRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    public DetectUnpublishedChangesRequest() {
    }
    
    public DetectUnpublishedChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public DetectUnpublishedChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
    }
}

[MessageContractAttribute(WrapperName="DetectColumnIdChanges", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class DetectColumnIdChangesRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    public DetectColumnIdChangesRequest() {
    }
    
    public DetectColumnIdChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public DetectColumnIdChangesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
    }
}

/// <summary>
/// The widest body in this set: owner type, field id, user group id and line number, serialized in
/// that order from Order 0 to 3.
/// </summary>
[MessageContractAttribute(WrapperName="SetUserDefinedPageOneField", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class SetUserDefinedPageOneFieldRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
    public int UdefFieldId;
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
    public int UserGroupId;
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
    public int FieldLineNo;
    
    /// <summary>
    /// All three int fields start at 0 here, so a request built this way sends zeros for every id
    /// and line number unless the fields are set afterwards.
    /// </summary>
    public SetUserDefinedPageOneFieldRequest() {
    }
    
    public SetUserDefinedPageOneFieldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Parameters arrive in the same order as the Order values, so positional calls map directly
    /// onto the wire sequence; swapping two of the int arguments still compiles but sends the wrong
    /// ids, since all three are plain int.
    /// </summary>
    public SetUserDefinedPageOneFieldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
        this.UdefFieldId = udefFieldId;
        this.UserGroupId = userGroupId;
        this.FieldLineNo = fieldLineNo;
    }
}

/// <summary>
/// Unlike its siblings, this contract names its owner-type member Type, so its body element is Type
/// rather than OwnerType; code that fills these requests generically by field name has to treat it
/// separately.
/// </summary>
[MessageContractAttribute(WrapperName="IsPublishEventActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class IsPublishEventActiveRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType Type;
    
    public IsPublishEventActiveRequest() {
    }
    
    public IsPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public IsPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType type) : 
            base(soCredentials, timeZone) {
        this.Type = type;
    }
}

/// <summary>
/// Has no body members, so the wrapper element is empty and the request carries only what the base
/// adds; it takes no owner type, unlike IsPublishEventActiveRequest.
/// </summary>
[MessageContractAttribute(WrapperName="IsAnyPublishEventActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class IsAnyPublishEventActiveRequest : SoWcfAuthenticatedRequest {
    
    public IsAnyPublishEventActiveRequest() {
    }
    
    public IsAnyPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
}

/// <summary>
/// Same owner type and user group id pair, in the same order, as the other page-one field queries.
/// </summary>
[MessageContractAttribute(WrapperName="GetChangedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class GetChangedPageOneFieldsRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
    public int UserGroupId;
    
    public GetChangedPageOneFieldsRequest() {
    }
    
    public GetChangedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public GetChangedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
        this.UserGroupId = userGroupId;
    }
}

/// <summary>
/// Pairs an owner type with a bool flag; through the shorter constructors Active stays false, so
/// those build a request that sends false.
/// </summary>
[MessageContractAttribute(WrapperName="SetPageOneFieldGrouping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class SetPageOneFieldGroupingRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    /// <summary>
    /// Order 1 places the flag after OwnerType inside the wrapper.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
    public bool Active;
    
    public SetPageOneFieldGroupingRequest() {
    }
    
    public SetPageOneFieldGroupingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public SetPageOneFieldGroupingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, bool active) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
        this.Active = active;
    }
}

/// <summary>
/// Carries a whole UserDefinedFieldInfo together with a selected list id.
/// </summary>
[MessageContractAttribute(WrapperName="SetListTableIdAndUDListDefinitionIdFromSelectedListId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest : SoWcfAuthenticatedRequest {
    
    /// <summary>
    /// Order 0 places the whole info object before SelectedListId.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UserDefinedFieldInfo Info;
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
    public int SelectedListId;
    
    public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest() {
    }
    
    public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Neither value is checked; a null info is stored without complaint.
    /// </summary>
    public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info, int selectedListId) : 
            base(soCredentials, timeZone) {
        this.Info = info;
        this.SelectedListId = selectedListId;
    }
}

/// <summary>
/// Carries only a UserDefinedFieldInfo; unlike the previous contract there is no separate list id
/// element.
/// </summary>
[MessageContractAttribute(WrapperName="FigureOutListIdFromListTableIdAndUDListDefinitionId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UserDefinedFieldInfo Info;
    
    public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest() {
    }
    
    public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info) : 
            base(soCredentials, timeZone) {
        this.Info = info;
    }
}

/// <summary>
/// Sends an owner type followed by an int array of field ids.
/// </summary>
[MessageContractAttribute(WrapperName="SetRankOnFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class SetRankOnFieldsRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    /// <summary>
    /// No length limit or duplicate check applies here; an array with repeated ids is stored as is.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
    public int[] RankedFieldsIds;
    
    public SetRankOnFieldsRequest() {
    }
    
    public SetRankOnFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// The array is kept by reference, not copied, so its element order at serialization time is
    /// the order sent; reordering it afterwards changes the request.
    /// </summary>
    public SetRankOnFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int[] rankedFieldsIds) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
        this.RankedFieldsIds = rankedFieldsIds;
    }
}

/// <summary>
/// Same single owner-type body as PublishRequest, under its own wrapper name.
/// </summary>
[MessageContractAttribute(WrapperName="SetPublishStartSystemEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class SetPublishStartSystemEventRequest : SoWcfAuthenticatedRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
    public UDefType OwnerType;
    
    public SetPublishStartSystemEventRequest() {
    }
    
    public SetPublishStartSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    public SetPublishStartSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : 
            base(soCredentials, timeZone) {
        this.OwnerType = ownerType;
    }
}
}
