/*
 * Defines the reply messages for the selection service operations, plus one reply for the
 * diagnostics service further down. Each class is a wrapped message contract. Its body is an
 * element named by WrapperName in the shared Services88 XML namespace, and that element holds at
 * most one Response member, placed at Order 0. Every class derives from SoWcfResponse and has two
 * constructors. The parameterless one leaves all fields at their defaults. The other hands the
 * SoTimeZoneHeader to the base and stores the result as given. Classes with no Response member
 * stand for operations that return nothing, so their wrapper element goes out empty.
 */
namespace ZenreTix.Services88.Wcf.WcfSelectionService
{
    using System.Xml.Serialization;
    
    #pragma warning disable 1591
    
    // CODEGEN: The optional WrapperName=RemoveSelectionMembersFromSearchResponse value was specified for element 'RemoveSelectionMembersFromSearchResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersFromSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RemoveSelectionMembersFromSearchResponse : SoWcfResponse {
        
        /// <summary>
        /// The int result of the remove operation, serialized as the only child of the wrapper
        /// element. Order 0 fixes its position, which matters only if more body members are ever
        /// added to this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;
        
        /// <summary>
        /// Leaves Response at 0 and passes no time zone header to the base, so a reply built this
        /// way carries whatever SoWcfResponse sets by default.
        /// </summary>
        public RemoveSelectionMembersFromSearchResponse() {
        }
        
        /// <summary>
        /// The time zone header goes to the SoWcfResponse base constructor first, then the result
        /// is stored; neither argument is validated.
        /// </summary>
        public RemoveSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            // The value is copied as an int, so a later change to the caller's variable does not
            // affect this reply.
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=CopySelectionMembersResponse value was specified for element 'CopySelectionMembersResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopySelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CopySelectionMembersResponse : SoWcfResponse {
        
        /// <summary>
        /// No body member is declared, so this reply's wrapper element is serialized with no
        /// children; success is signalled only by the message arriving.
        /// </summary>
        public CopySelectionMembersResponse() {
        }
        
        /// <summary>
        /// Passes the time zone header to the base; there is no result to store for this operation.
        /// </summary>
        public CopySelectionMembersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    // CODEGEN: The optional WrapperName=CreateTemporarySelectionFromIdsResponse value was specified for element 'CreateTemporarySelectionFromIdsResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporarySelectionFromIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateTemporarySelectionFromIdsResponse : SoWcfResponse {
        
        /// <summary>
        /// The SelectionEntity describing the temporary selection; the reference is kept as given,
        /// so a null entity serializes as a null or absent element rather than failing here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SelectionEntity Response;
        
        /// <summary>
        /// Leaves Response null until assigned.
        /// </summary>
        public CreateTemporarySelectionFromIdsResponse() {
        }
        
        /// <summary>
        /// Stores the entity reference itself; changes made to that object after construction show
        /// up in the serialized reply.
        /// </summary>
        public CreateTemporarySelectionFromIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=CreateSelectionFromSelectionResponse value was specified for element 'CreateSelectionFromSelectionResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSelectionFromSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateSelectionFromSelectionResponse : SoWcfResponse {
        
        /// <summary>
        /// The SelectionEntity produced from the source selection, sent as the single body member
        /// at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SelectionEntity Response;
        
        public CreateSelectionFromSelectionResponse() {
        }
        
        public CreateSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=CreateContactSelectionFromShadowSelectionResponse value was specified for element 'CreateContactSelectionFromShadowSelectionResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContactSelectionFromShadowSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateContactSelectionFromShadowSelectionResponse : SoWcfResponse {
        
        /// <summary>
        /// Carries the SelectionEntity built from the shadow selection. Its shape is the same as
        /// the other create replies, but it is a distinct contract because the wrapper name
        /// differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SelectionEntity Response;
        
        public CreateContactSelectionFromShadowSelectionResponse() {
        }
        
        public CreateContactSelectionFromShadowSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=DeleteEntitiesResponse value was specified for element 'DeleteEntitiesResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteEntitiesResponse : SoWcfResponse {
        
        /// <summary>
        /// An empty-bodied reply like CopySelectionMembersResponse. Only the wrapper name
        /// DeleteEntitiesResponse tells the two apart on the wire.
        /// </summary>
        public DeleteEntitiesResponse() {
        }
        
        /// <summary>
        /// Passes the time zone header to the base; the constructor stores nothing else.
        /// </summary>
        public DeleteEntitiesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    // CODEGEN: The optional WrapperName=GetParentCombinedSelectionsResponse value was specified for element 'GetParentCombinedSelectionsResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParentCombinedSelectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetParentCombinedSelectionsResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of int ids. The reference is kept as given, so null and an empty array stay
        /// distinguishable to the serializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] Response;
        
        public GetParentCombinedSelectionsResponse() {
        }
        
        /// <summary>
        /// The array is stored by reference, not copied: if the caller fills or changes the array
        /// after construction, the reply reflects those changes.
        /// </summary>
        public GetParentCombinedSelectionsResponse(SoTimeZoneHeader timeZone, int[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=GetSelectionMembersArchiveRowsResponse value was specified for element 'GetSelectionMembersArchiveRowsResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionMembersArchiveRowsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSelectionMembersArchiveRowsResponse : SoWcfResponse {
        
        /// <summary>
        /// Archive rows for the selection members, one ArchiveListItem per element. Element order
        /// is whatever the caller put in the array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveListItem[] Response;
        
        public GetSelectionMembersArchiveRowsResponse() {
        }
        
        public GetSelectionMembersArchiveRowsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=GetSelectionShadowMembersArchiveRowsResponse value was specified for element 'GetSelectionShadowMembersArchiveRowsResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionShadowMembersArchiveRowsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSelectionShadowMembersArchiveRowsResponse : SoWcfResponse {
        
        /// <summary>
        /// Same element type and shape as GetSelectionMembersArchiveRowsResponse, for the shadow
        /// members. The separate class exists because WrapperName must match the operation's reply
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveListItem[] Response;
        
        public GetSelectionShadowMembersArchiveRowsResponse() {
        }
        
        public GetSelectionShadowMembersArchiveRowsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=GetDynamicSelectionCriteriaResponse value was specified for element 'GetDynamicSelectionCriteriaResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDynamicSelectionCriteriaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDynamicSelectionCriteriaResponse : SoWcfResponse {
        
        /// <summary>
        /// The dynamic criteria of a selection as ArchiveRestrictionInfo entries, in the order the
        /// array holds them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public GetDynamicSelectionCriteriaResponse() {
        }
        
        public GetDynamicSelectionCriteriaResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=SetDynamicSelectionCriteriaResponse value was specified for element 'SetDynamicSelectionCriteriaResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteriaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetDynamicSelectionCriteriaResponse : SoWcfResponse {
        
        /// <summary>
        /// The criteria echoed back after a set call. This class shares the type, namespace and
        /// Order with the get reply, so only the wrapper name distinguishes them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteriaResponse() {
        }
        
        public SetDynamicSelectionCriteriaResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=SetDynamicSelectionCriteria2Response value was specified for element 'SetDynamicSelectionCriteria2Response' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetDynamicSelectionCriteria2Response : SoWcfResponse {
        
        /// <summary>
        /// Same body as SetDynamicSelectionCriteriaResponse under the wrapper name
        /// SetDynamicSelectionCriteria2Response. Changing a type or Order here would alter only
        /// this operation's reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteria2Response() {
        }
        
        public SetDynamicSelectionCriteria2Response(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=SetDynamicSelectionCriteria3Response value was specified for element 'SetDynamicSelectionCriteria3Response' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria3Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetDynamicSelectionCriteria3Response : SoWcfResponse {
        
        /// <summary>
        /// Same body again, under the wrapper name SetDynamicSelectionCriteria3Response. Each
        /// numbered variant must keep its own wrapper name, or a client expecting that element name
        /// would not match the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteria3Response() {
        }
        
        public SetDynamicSelectionCriteria3Response(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=DeletePersonsResponse value was specified for element 'DeletePersonsResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersonsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeletePersonsResponse : SoWcfResponse {
        
        /// <summary>
        /// No body member, so the wrapper element DeletePersonsResponse is serialized empty apart
        /// from what the base contributes.
        /// </summary>
        public DeletePersonsResponse() {
        }
        
        public DeletePersonsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    // CODEGEN: The optional WrapperName=GetDynamicSelectionCriteriaGroupsResponse value was specified for element 'GetDynamicSelectionCriteriaGroupsResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDynamicSelectionCriteriaGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDynamicSelectionCriteriaGroupsResponse : SoWcfResponse {
        
        /// <summary>
        /// Criteria grouped as ArchiveRestrictionGroup entries, unlike the flat
        /// ArchiveRestrictionInfo arrays used by the non-group criteria replies above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveRestrictionGroup[] Response;
        
        public GetDynamicSelectionCriteriaGroupsResponse() {
        }
        
        public GetDynamicSelectionCriteriaGroupsResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=SetDynamicSelectionCriteriaGroupsResponse value was specified for element 'SetDynamicSelectionCriteriaGroupsResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteriaGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetDynamicSelectionCriteriaGroupsResponse : SoWcfResponse {
        
        /// <summary>
        /// The groups returned after a set call, stored and serialized in the same way as the get
        /// groups reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveRestrictionGroup[] Response;
        
        public SetDynamicSelectionCriteriaGroupsResponse() {
        }
        
        public SetDynamicSelectionCriteriaGroupsResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=GetSelectionForFindResponse value was specified for element 'GetSelectionForFindResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionForFindResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSelectionForFindResponse : SoWcfResponse {
        
        /// <summary>
        /// A single SelectionForFind object rather than an array; null is stored unchanged if
        /// passed in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SelectionForFind Response;
        
        public GetSelectionForFindResponse() {
        }
        
        public GetSelectionForFindResponse(SoTimeZoneHeader timeZone, SelectionForFind response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    // CODEGEN: The optional WrapperName=UpdateTypicalSearchResponse value was specified for element 'UpdateTypicalSearchResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateTypicalSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UpdateTypicalSearchResponse : SoWcfResponse {
        
        /// <summary>
        /// A string result. Null and the empty string are different values here, and the
        /// constructor passes either through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
        
        public UpdateTypicalSearchResponse() {
        }
        
        /// <summary>
        /// As in the other replies, the base receives the time zone header before Response is
        /// assigned.
        /// </summary>
        public UpdateTypicalSearchResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}

namespace ZenreTix.Services88.Wcf.WcfDiagnosticsService
{
    using System.Xml.Serialization;
    
    #pragma warning disable 1591
    // CODEGEN: The optional WrapperName=FlushCachesResponse value was specified for element 'FlushCachesResponse' from namespace 'http://www.zenretix.net/ws/crm/NetServer/Services88'.
    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCachesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FlushCachesResponse : SoWcfResponse {
        
        /// <summary>
        /// The diagnostics service's cache flush reply. It uses the same Services88 wrapper
        /// namespace as the selection replies, but lives in its own C# namespace. Having no body
        /// member, its wrapper element is empty.
        /// </summary>
        public FlushCachesResponse() {
        }
        
        /// <summary>
        /// Passes only the time zone header to SoWcfResponse; this reply has no result to carry.
        /// </summary>
        public FlushCachesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
