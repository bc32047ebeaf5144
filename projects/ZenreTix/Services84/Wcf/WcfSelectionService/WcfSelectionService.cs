/*
 * Defines the replies of selection-service operations as WCF message contracts. Each reply is
 * wrapped in an element named by its WrapperName, in one shared namespace, and carries its result
 * as the single body part at Order 0. Two replies, the copy and the delete, have no body part. The
 * results are counts held as int, SelectionEntity objects, int arrays, archive rows and arrays of
 * restriction info. Every type pairs two constructors: a parameterless one that WCF uses when
 * building the object from a message, and one that passes the time zone header to SoWcfResponse
 * and stores the result.
 */
using System.ServiceModel;
using System.Runtime.CompilerServices;


namespace ZenreTix.Services84.Wcf.WcfSelectionService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSelectionMembersFromSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class AddSelectionMembersFromSearchResponse : SoWcfResponse {
        /// <summary>
        /// int is a value type, so this field is never null. A reply made with the parameterless
        /// constructor and never filled reads 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Response;
        
        public AddSelectionMembersFromSearchResponse() {
        }
        
        /// <summary>
        /// The integer is stored as given with no range check, so a negative value passes through
        /// unchanged.
        /// </summary>
        public AddSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersFromSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class RemoveSelectionMembersFromSearchResponse : SoWcfResponse {
        /// <summary>
        /// This field matches the add reply exactly. Only the wrapper name differs, and that name
        /// is what tells a receiver which reply it holds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Response;
        
        public RemoveSelectionMembersFromSearchResponse() {
        }
        
        public RemoveSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// There is no body member, so the wrapper element is empty apart from what SoWcfResponse
    /// contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopySelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CopySelectionMembersResponse : SoWcfResponse {
        
        public CopySelectionMembersResponse() {
        }
        
        public CopySelectionMembersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporarySelectionFromIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateTemporarySelectionFromIdsResponse : SoWcfResponse {
        /// <summary>
        /// Unlike the sale service's Create replies, there is no XmlElement(IsNullable=true) here.
        /// Under XmlSerializer, a null SelectionEntity is therefore left out of the message instead
        /// of being written as an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SelectionEntity Response;
        
        public CreateTemporarySelectionFromIdsResponse() {
        }
        
        public CreateTemporarySelectionFromIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            // Only the reference is stored, so the entity object is shared with the caller, not
            // copied.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSelectionFromSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateSelectionFromSelectionResponse : SoWcfResponse {
        /// <summary>
        /// This has the same shape as the temporary-selection reply. The three SelectionEntity
        /// replies differ only in wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SelectionEntity Response;
        
        public CreateSelectionFromSelectionResponse() {
        }
        
        public CreateSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContactSelectionFromShadowSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateContactSelectionFromShadowSelectionResponse : SoWcfResponse {
        /// <summary>
        /// A third SelectionEntity reply with the same body layout; only its wrapper name ties it
        /// to its operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SelectionEntity Response;
        
        public CreateContactSelectionFromShadowSelectionResponse() {
        }
        
        public CreateContactSelectionFromShadowSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// There is no body member, so the wrapper element is empty apart from what SoWcfResponse
    /// contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteEntitiesResponse : SoWcfResponse {
        
        public DeleteEntitiesResponse() {
        }
        
        public DeleteEntitiesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParentCombinedSelectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetParentCombinedSelectionsResponse : SoWcfResponse {
        /// <summary>
        /// The result is an array of int values at Order 0. Null and an empty array are different
        /// values for this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] Response;
        
        public GetParentCombinedSelectionsResponse() {
        }
        
        public GetParentCombinedSelectionsResponse(SoTimeZoneHeader timeZone, int[] response) : 
                base(timeZone) {
            // The constructor keeps the caller's array reference. Changes the caller makes to that
            // array before serialization therefore appear in the reply.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionMembersArchiveRowsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSelectionMembersArchiveRowsResponse : SoWcfResponse {
        /// <summary>
        /// Each ArchiveListItem is one row. The order of the array is the order in which the items
        /// are serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveListItem[] Response;
        
        public GetSelectionMembersArchiveRowsResponse() {
        }
        
        public GetSelectionMembersArchiveRowsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionShadowMembersArchiveRowsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSelectionShadowMembersArchiveRowsResponse : SoWcfResponse {
        /// <summary>
        /// This has the same body type as the member-rows reply. The two are told apart only by
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveListItem[] Response;
        
        public GetSelectionShadowMembersArchiveRowsResponse() {
        }
        
        public GetSelectionShadowMembersArchiveRowsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDynamicSelectionCriteriaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetDynamicSelectionCriteriaResponse : SoWcfResponse {
        /// <summary>
        /// The result is an array of ArchiveRestrictionInfo. This Get reply and the three Set
        /// replies below share this exact body type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public GetDynamicSelectionCriteriaResponse() {
        }
        
        public GetDynamicSelectionCriteriaResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteriaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetDynamicSelectionCriteriaResponse : SoWcfResponse {
        /// <summary>
        /// The Set reply returns an ArchiveRestrictionInfo array at Order 0, in the same layout as
        /// the Get reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteriaResponse() {
        }
        
        public SetDynamicSelectionCriteriaResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetDynamicSelectionCriteria2Response : SoWcfResponse {
        /// <summary>
        /// This is identical in body to SetDynamicSelectionCriteriaResponse. Only the wrapper name
        /// differs, so each Set operation has its own reply element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteria2Response() {
        }
        
        public SetDynamicSelectionCriteria2Response(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            // As in the other constructors, the array reference is stored as passed, so the array
            // is shared with the caller, not copied.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria3Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetDynamicSelectionCriteria3Response : SoWcfResponse {
        /// <summary>
        /// This is the third Set variant, with the same ArchiveRestrictionInfo array body. Renaming
        /// its wrapper would break clients that expect this element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteria3Response() {
        }
        
        public SetDynamicSelectionCriteria3Response(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
