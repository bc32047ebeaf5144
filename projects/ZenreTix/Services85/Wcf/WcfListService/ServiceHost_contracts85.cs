/*
 * Defines the reply messages for the list operations of a WCF service, with one wrapped message
 * contract class per operation and every class deriving from SoWcfResponse. Because each class is
 * wrapped, its body members sit inside an element named by WrapperName, which matches the class
 * name, in one shared namespace. The read, add and save replies carry a single Response body
 * member that holds an entity or an array of entities. The set, rank and delete replies have no
 * body member. Each class pairs a parameterless constructor with one that passes a
 * SoTimeZoneHeader to the base class and, where there is a result, stores it.
 */
namespace ZenreTix.Services85.Wcf.WcfListService {
    /// <summary>
    /// IsWrapped=true places every body member inside one element named
    /// GetListItemsForHeadingFromListNameResponse. Changing WrapperName or WrapperNamespace changes
    /// the XML on the wire, so clients built against the current names would stop matching.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListItemsForHeadingFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetListItemsForHeadingFromListNameResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 puts this member first inside the wrapper. Since it is the only body member, the
        /// order only matters if more members are added, and those should take higher Order values
        /// to fix their position after it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectableMDOListItem[] Response;
        
        /// <summary>
        /// Lets the type be created with no arguments before its fields are filled. Response stays
        /// null until the body is read or the field is assigned.
        /// </summary>
        public GetListItemsForHeadingFromListNameResponse() {
        }
        
        /// <summary>
        /// The time zone header goes to SoWcfResponse, and the array reference is stored as given,
        /// not copied. Later changes to the caller's array therefore show in this reply until it is
        /// serialized.
        /// </summary>
        public GetListItemsForHeadingFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// There is no MessageBodyMember here, so the body holds only an empty
    /// SetListItemsForHeadingResponse wrapper. Anything else sent with the reply comes from
    /// SoWcfResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetListItemsForHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetListItemsForHeadingResponse : SoWcfResponse {
        
        public SetListItemsForHeadingResponse() {
        }
        
        /// <summary>
        /// Takes only the time zone header, because there is no result field to fill.
        /// </summary>
        public SetListItemsForHeadingResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetListItemsForHeadingFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetListItemsForHeadingFromListNameResponse : SoWcfResponse {
        
        public SetListItemsForHeadingFromListNameResponse() {
        }
        
        public SetListItemsForHeadingFromListNameResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetHeadingsForListItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetHeadingsForListItemResponse : SoWcfResponse {
        
        public SetHeadingsForListItemResponse() {
        }
        
        public SetHeadingsForListItemResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// This class and the next four SetRankOn classes share one empty-body shape. They differ only
    /// in wrapper name, which is what tells the replies apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnHeadingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetRankOnHeadingsResponse : SoWcfResponse {
        
        public SetRankOnHeadingsResponse() {
        }
        
        public SetRankOnHeadingsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnSaleActivityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetRankOnSaleActivityResponse : SoWcfResponse {
        
        public SetRankOnSaleActivityResponse() {
        }
        
        public SetRankOnSaleActivityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnSaleDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetRankOnSaleDocumentResponse : SoWcfResponse {
        
        public SetRankOnSaleDocumentResponse() {
        }
        
        public SetRankOnSaleDocumentResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnProjectActivityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetRankOnProjectActivityResponse : SoWcfResponse {
        
        public SetRankOnProjectActivityResponse() {
        }
        
        public SetRankOnProjectActivityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnProjectDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetRankOnProjectDocumentResponse : SoWcfResponse {
        
        public SetRankOnProjectDocumentResponse() {
        }
        
        public SetRankOnProjectDocumentResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// From here the FromListDefinition and FromListName classes mostly come in pairs with
    /// identical bodies. Only the wrapper name separates the two members of a pair.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllFromListDefinitionResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds an array of ListItemEntity. The contract does not check whether this is null or
        /// empty, and those two values stay distinct for whoever reads the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ListItemEntity[] Response;
        
        public GetAllFromListDefinitionResponse() {
        }
        
        public GetAllFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllFromListNameResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ListItemEntity[] Response;
        
        public GetAllFromListNameResponse() {
        }
        
        public GetAllFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Save replies return ListItemEntity[] just as the GetAll replies do, so a client reads both
    /// through the same field shape.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAllFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveAllFromListDefinitionResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ListItemEntity[] Response;
        
        public SaveAllFromListDefinitionResponse() {
        }
        
        public SaveAllFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAllFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveAllFromListNameResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ListItemEntity[] Response;
        
        public SaveAllFromListNameResponse() {
        }
        
        public SaveAllFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Unlike the GetAll and SaveAll replies, the Add replies carry a single ListItemEntity rather
    /// than an array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddFromListDefinitionResponse : SoWcfResponse {
        
        /// <summary>
        /// A single entity reference. Switching it to an array, or the reverse, would change the
        /// element layout that clients deserialize.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ListItemEntity Response;
        
        public AddFromListDefinitionResponse() {
        }
        
        public AddFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddFromListNameResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ListItemEntity Response;
        
        public AddFromListNameResponse() {
        }
        
        public AddFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Delete replies follow the set-style ones: no body member, only the wrapper and whatever the
    /// base class adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteAllFromListDefinitionResponse : SoWcfResponse {
        
        public DeleteAllFromListDefinitionResponse() {
        }
        
        public DeleteAllFromListDefinitionResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteAllFromListNameResponse : SoWcfResponse {
        
        public DeleteAllFromListNameResponse() {
        }
        
        public DeleteAllFromListNameResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// A single-entity read reply, shaped like AddFromListDefinitionResponse but with its own
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFromListDefinitionResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ListItemEntity Response;
        
        public GetFromListDefinitionResponse() {
        }
        
        /// <summary>
        /// Stores the entity reference as passed. Passing null leaves Response null, the same as
        /// the parameterless constructor does.
        /// </summary>
        public GetFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
