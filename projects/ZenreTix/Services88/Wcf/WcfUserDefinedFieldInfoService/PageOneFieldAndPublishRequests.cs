/*
 * Defines twelve wrapped WCF request messages whose wrapper names select user-defined field,
 * page-one field and publish-event operations. Each class derives from SoWcfAuthenticatedRequest
 * and has a parameterless constructor and a constructor that only hands the credential and
 * time-zone objects to the base. Classes with body fields also have a constructor that fills those
 * fields in Order sequence. Most carry a UDefType value as their first body member, and some add
 * int ids, a bool flag, an int array or a UserDefinedFieldInfo. Element names follow the field
 * names, so renaming a field changes the message the receiver sees.
 */
namespace ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService
{
    /// <summary>
    /// Infos is the only body member and is serialized inside the SaveUserDefinedFieldInfos wrapper
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveUserDefinedFieldInfos", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveUserDefinedFieldInfosRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Holds the caller's array as given, not a copy; the two shorter constructors leave it
        /// null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UserDefinedFieldInfo[] Infos;
        
        public SaveUserDefinedFieldInfosRequest() {
        }
        
        public SaveUserDefinedFieldInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveUserDefinedFieldInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] infos) : 
                base(soCredentials, timeZone) {
            this.Infos = infos;
        }
    }

    /// <summary>
    /// Carries the same single OwnerType body as DetectColumnIdChangesRequest, so only the wrapper
    /// name tells the two messages apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DetectUnpublishedChanges", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DetectUnpublishedChangesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// When left unset, this enum field holds the UDefType value 0, whether or not the enum
        /// names a member for that value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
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

    [System.ServiceModel.MessageContract(WrapperName="DetectColumnIdChanges", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DetectColumnIdChangesRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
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
    /// Has four body members, the most of any request here, written in the
    /// SetUserDefinedPageOneField wrapper in Order sequence starting with OwnerType.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SetUserDefinedPageOneField", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetUserDefinedPageOneFieldRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        /// <summary>
        /// UdefFieldId, UserGroupId and FieldLineNo follow OwnerType at Orders 1 to 3; each is an
        /// int that holds 0 unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int UdefFieldId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int UserGroupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int FieldLineNo;
        
        public SetUserDefinedPageOneFieldRequest() {
        }
        
        public SetUserDefinedPageOneFieldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Argument order matches the Order values, so (credentials, zone, type, 12, 3, 4) sets
        /// UdefFieldId 12, UserGroupId 3 and FieldLineNo 4; swapping two int arguments still
        /// compiles but sends the values under the wrong elements.
        /// </summary>
        public SetUserDefinedPageOneFieldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.UdefFieldId = udefFieldId;
            this.UserGroupId = userGroupId;
            this.FieldLineNo = fieldLineNo;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="IsPublishEventActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsPublishEventActiveRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This field is named Type rather than OwnerType, so its element is Type, unlike the other
        /// requests in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType Type;
        
        public IsPublishEventActiveRequest() {
        }
        
        public IsPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets Type, the only body member; the other two constructors leave it at the UDefType
        /// value 0.
        /// </summary>
        public IsPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType type) : 
                base(soCredentials, timeZone) {
            this.Type = type;
        }
    }

    /// <summary>
    /// Declares no body members and so has no field-filling constructor; its wrapper element is
    /// empty.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="IsAnyPublishEventActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsAnyPublishEventActiveRequest : SoWcfAuthenticatedRequest {
        
        public IsAnyPublishEventActiveRequest() {
        }
        
        public IsAnyPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Pairs an owner type with a user group id; both are plain values, so a request from the
    /// shorter constructors sends the UDefType value 0 and user group 0.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetChangedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetChangedPageOneFieldsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        /// <summary>
        /// UserGroupId comes after OwnerType at Order 1 and holds 0 when not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int UserGroupId;
        
        public GetChangedPageOneFieldsRequest() {
        }
        
        public GetChangedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arguments follow the Order values, OwnerType then UserGroupId.
        /// </summary>
        public GetChangedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="SetPageOneFieldGrouping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetPageOneFieldGroupingRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        /// <summary>
        /// Active holds false unless set, so a request built with the two-argument constructor
        /// sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool Active;
        
        public SetPageOneFieldGroupingRequest() {
        }
        
        public SetPageOneFieldGroupingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arguments follow the Order values, OwnerType then Active; this is the only constructor
        /// that can set Active to true.
        /// </summary>
        public SetPageOneFieldGroupingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, bool active) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.Active = active;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="SetListTableIdAndUDListDefinitionIdFromSelectedListId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Info is a single UserDefinedFieldInfo at Order 0, followed by SelectedListId at Order 1,
        /// which holds 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UserDefinedFieldInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int SelectedListId;
        
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest() {
        }
        
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores both arguments as given without checking them.
        /// </summary>
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info, int selectedListId) : 
                base(soCredentials, timeZone) {
            this.Info = info;
            this.SelectedListId = selectedListId;
        }
    }

    /// <summary>
    /// Takes only a UserDefinedFieldInfo with no separate id field, unlike
    /// SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest, which sends one alongside it.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="FigureOutListIdFromListTableIdAndUDListDefinitionId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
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
    /// Pairs an owner type with an array of field ids, and the array is the only reference-typed
    /// body member in this class.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SetRankOnFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetRankOnFieldsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UDefType OwnerType;
        
        /// <summary>
        /// The array is serialized in its element order, so the receiver gets the positions the
        /// caller chose; the constructor keeps the caller's reference rather than copying it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int[] RankedFieldsIds;
        
        public SetRankOnFieldsRequest() {
        }
        
        public SetRankOnFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SetRankOnFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int[] rankedFieldsIds) : 
                base(soCredentials, timeZone) {
            this.OwnerType = ownerType;
            this.RankedFieldsIds = rankedFieldsIds;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="SetPublishStartSystemEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetPublishStartSystemEventRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// OwnerType is the only body member, so an instance built with the shorter constructors
        /// sends the UDefType value 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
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
