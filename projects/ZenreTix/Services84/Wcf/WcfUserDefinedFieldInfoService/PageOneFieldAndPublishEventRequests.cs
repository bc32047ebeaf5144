/*
 * Declares nine wrapped WCF request message contracts for user-defined field operations, each
 * deriving from SoWcfAuthenticatedRequest, named after its wrapper element plus a Request suffix,
 * and placed in one shared namespace. Each class has a parameterless constructor and a header-only
 * constructor, and the eight classes with body members add a third constructor that fills every
 * body field in Order sequence. Body fields hold UDefType, int, int[], bool or
 * UserDefinedFieldInfo values. No attribute sets a Name, so each field name becomes its XML
 * element name. Constructors store their arguments by plain assignment.
 */
namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// This is the widest contract here, with four body members serialized in Order as OwnerType,
    /// UdefFieldId, UserGroupId, FieldLineNo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserDefinedPageOneField", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetUserDefinedPageOneFieldRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UDefType OwnerType;
        
        /// <summary>
        /// The field is spelled UdefFieldId, which differs in case from the UDefType type name; the
        /// wire element is exactly UdefFieldId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int UdefFieldId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int UserGroupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int FieldLineNo;
        
        /// <summary>
        /// All four body fields keep their defaults, so any int field the caller never sets is sent
        /// as 0.
        /// </summary>
        public SetUserDefinedPageOneFieldRequest()
        {
        }
        
        public SetUserDefinedPageOneFieldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Parameters map one-to-one onto the fields; for example, (creds, tz, owner, 12, 3, 2)
        /// gives UdefFieldId 12, UserGroupId 3 and FieldLineNo 2.
        /// </summary>
        public SetUserDefinedPageOneFieldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo) : 
                base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
            this.UdefFieldId = udefFieldId;
            this.UserGroupId = userGroupId;
            this.FieldLineNo = fieldLineNo;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPublishEventActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class IsPublishEventActiveRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This member is named Type, unlike the OwnerType used by its sibling contracts, so its
        /// XML element is Type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UDefType Type;
        
        public IsPublishEventActiveRequest()
        {
        }
        
        public IsPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public IsPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType type) : 
                base(soCredentials, timeZone)
        {
            this.Type = type;
        }
    }
    
    /// <summary>
    /// Unlike IsPublishEventActive, this request sends no UDefType value, only the headers and an
    /// empty IsAnyPublishEventActive wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsAnyPublishEventActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class IsAnyPublishEventActiveRequest : SoWcfAuthenticatedRequest
    {
        
        public IsAnyPublishEventActiveRequest()
        {
        }
        
        public IsAnyPublishEventActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChangedPageOneFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetChangedPageOneFieldsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// OwnerType and UserGroupId have the same names as in SetUserDefinedPageOneField, but
        /// UserGroupId sits at Order 1 here and at Order 2 there, so the element positions differ
        /// between the two contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UDefType OwnerType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int UserGroupId;
        
        public GetChangedPageOneFieldsRequest()
        {
        }
        
        public GetChangedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns OwnerType before UserGroupId, in the same order as the parameters and Order
        /// values.
        /// </summary>
        public GetChangedPageOneFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId) : 
                base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
            this.UserGroupId = userGroupId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPageOneFieldGrouping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetPageOneFieldGroupingRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UDefType OwnerType;
        
        /// <summary>
        /// Active has the bool default false until it is set, so the header-only constructor
        /// produces a request with Active false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool Active;
        
        public SetPageOneFieldGroupingRequest()
        {
        }
        
        public SetPageOneFieldGroupingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: passing true as active produces a SetPageOneFieldGrouping wrapper holding the
        /// OwnerType element followed by Active true.
        /// </summary>
        public SetPageOneFieldGroupingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, bool active) : 
                base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
            this.Active = active;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetListTableIdAndUDListDefinitionIdFromSelectedListId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Info is the first body element and is a whole UserDefinedFieldInfo. Its inner XML shape
        /// comes from that type, not from this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UserDefinedFieldInfo Info;
        
        /// <summary>
        /// SelectedListId follows Info at Order 1; it stays 0 unless it is set through the
        /// four-argument constructor or assigned directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int SelectedListId;
        
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest()
        {
        }
        
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores info and selectedListId exactly as passed; no list id is checked or derived here.
        /// </summary>
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info, int selectedListId) : 
                base(soCredentials, timeZone)
        {
            this.Info = info;
            this.SelectedListId = selectedListId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FigureOutListIdFromListTableIdAndUDListDefinitionId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Info is the only body member, at Order 0, and uses the same element name as in
        /// SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UserDefinedFieldInfo Info;
        
        public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest()
        {
        }
        
        public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// With this overload the wrapper holds one Info element; the header-only overload leaves
        /// Info at its default.
        /// </summary>
        public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info) : 
                base(soCredentials, timeZone)
        {
            this.Info = info;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetRankOnFieldsRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UDefType OwnerType;
        
        /// <summary>
        /// The array is sent as one element, and the integers inside it keep the order in which
        /// they appear in RankedFieldsIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int[] RankedFieldsIds;
        
        public SetRankOnFieldsRequest()
        {
        }
        
        public SetRankOnFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// OwnerType is assigned first, then the array, matching their Order values of 0 and 1.
        /// </summary>
        public SetRankOnFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int[] rankedFieldsIds) : 
                base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
            // Only the array reference is stored, so changes the caller makes to that array before
            // serialization appear in the message.
            this.RankedFieldsIds = rankedFieldsIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPublishStartSystemEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetPublishStartSystemEventRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The only body member is OwnerType at Order 0; there is no flag, so this contract carries
        /// just the owner type and the headers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public UDefType OwnerType;
        
        public SetPublishStartSystemEventRequest()
        {
        }
        
        public SetPublishStartSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: passing an owner value yields a SetPublishStartSystemEvent wrapper with that
        /// single OwnerType element.
        /// </summary>
        public SetPublishStartSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : 
                base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
        }
    }
}
