/*
 * Defines the reply messages for list-item, heading and rank operations as WCF message contracts,
 * one class per operation. Each class is written inside a wrapper element named after the class,
 * all in one namespace, and hands the time-zone header it receives to the SoWcfResponse base
 * constructor. Classes that return data add one body member named Response, holding either an
 * array or a single ListItemEntity. The heading-set, rank and delete replies declare no body
 * member of their own. Each class has a parameterless constructor next to the one that fills its
 * fields.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
namespace ZenreTix.Services84.Wcf.WcfListService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingsForListItemFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveHeadingsForListItemFromListNameResponse : SoWcfResponse {
        /// <summary>
        /// The Namespace here is the same as the wrapper namespace, so the Response element is
        /// qualified like its wrapper; Order=0 makes it the first element inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SelectableMDOListItem[] Response;
        /// <summary>
        /// Leaves Response null and any base state to the SoWcfResponse default constructor, so
        /// code reading this reply should allow for a missing array.
        /// </summary>
        public SaveHeadingsForListItemFromListNameResponse() {
        }
        /// <summary>
        /// The time-zone header goes to the base class first, then the array is stored.
        /// </summary>
        public SaveHeadingsForListItemFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone) {
            // Only the array reference is stored, so a caller that later changes its elements
            // changes what this reply holds.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetHeadingsForListItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetHeadingsForListItemResponse : SoWcfResponse {
        /// <summary>
        /// Without a body member, a reply of this type holds nothing beyond what SoWcfResponse
        /// itself defines.
        /// </summary>
        public SetHeadingsForListItemResponse() {
        }
        /// <summary>
        /// Only the time-zone header is passed on, since this reply has no field of its own to
        /// fill.
        /// </summary>
        public SetHeadingsForListItemResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnHeadingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetRankOnHeadingsResponse : SoWcfResponse {
        /// <summary>
        /// Same shape as the heading-set reply: an empty wrapper plus the base class content.
        /// </summary>
        public SetRankOnHeadingsResponse() {
        }
        /// <summary>
        /// The header is forwarded unchanged to the base constructor.
        /// </summary>
        public SetRankOnHeadingsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnSaleActivityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetRankOnSaleActivityResponse : SoWcfResponse {
        /// <summary>
        /// Declares no body member, so only the wrapper name sets this reply apart from the other
        /// rank replies.
        /// </summary>
        public SetRankOnSaleActivityResponse() {
        }
        public SetRankOnSaleActivityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnSaleDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetRankOnSaleDocumentResponse : SoWcfResponse {
        /// <summary>
        /// The rank replies differ only in class and wrapper name; renaming one changes the element
        /// name that both sides of the contract expect.
        /// </summary>
        public SetRankOnSaleDocumentResponse() {
        }
        /// <summary>
        /// Forwards the header and sets nothing else.
        /// </summary>
        public SetRankOnSaleDocumentResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnProjectActivityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetRankOnProjectActivityResponse : SoWcfResponse {
        /// <summary>
        /// Default construction leaves all state to the base class.
        /// </summary>
        public SetRankOnProjectActivityResponse() {
        }
        /// <summary>
        /// A null header is passed on as is; no check is made here.
        /// </summary>
        public SetRankOnProjectActivityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnProjectDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetRankOnProjectDocumentResponse : SoWcfResponse {
        /// <summary>
        /// Last of the rank replies, built the same way as the others.
        /// </summary>
        public SetRankOnProjectDocumentResponse() {
        }
        /// <summary>
        /// The constructor body is empty because there is no field to assign.
        /// </summary>
        public SetRankOnProjectDocumentResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAllFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// Carries many entities as one array member, unlike the Add, Get and Save replies further
        /// down, which each carry a single entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity[] Response;
        /// <summary>
        /// Response stays null until set by deserialization or by hand.
        /// </summary>
        public GetAllFromListDefinitionResponse() {
        }
        /// <summary>
        /// Takes the header and the array in that order; the header goes to the base constructor.
        /// </summary>
        public GetAllFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : 
                base(timeZone) {
            // An empty array is stored as is, the same as a full one.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAllFromListNameResponse : SoWcfResponse {
        /// <summary>
        /// Uses the same element name and type as the list-definition variant; only the wrapper
        /// name tells the two apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity[] Response;
        /// <summary>
        /// Leaves Response null.
        /// </summary>
        public GetAllFromListNameResponse() {
        }
        /// <summary>
        /// Same constructor shape as its list-definition counterpart.
        /// </summary>
        public GetAllFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : 
                base(timeZone) {
            // Stores the caller's array reference without copying it.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAllFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveAllFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// Returns an array after a save, so a caller can read back the stored entities from the
        /// reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity[] Response;
        /// <summary>
        /// Default construction leaves Response null.
        /// </summary>
        public SaveAllFromListDefinitionResponse() {
        }
        /// <summary>
        /// Header first, then the array, matching the other array replies.
        /// </summary>
        public SaveAllFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : 
                base(timeZone) {
            // The reference is kept; later edits to the array by the caller show up here.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAllFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveAllFromListNameResponse : SoWcfResponse {
        /// <summary>
        /// Same array member as the list-definition save reply, under a different wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity[] Response;
        /// <summary>
        /// Response remains null after this constructor.
        /// </summary>
        public SaveAllFromListNameResponse() {
        }
        /// <summary>
        /// Passes the header up and keeps the array.
        /// </summary>
        public SaveAllFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : 
                base(timeZone) {
            // No copy is made of the array.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AddFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// A single entity, not an array, since an add yields one item.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity Response;
        /// <summary>
        /// Leaves Response null.
        /// </summary>
        public AddFromListDefinitionResponse() {
        }
        /// <summary>
        /// Forwards the header and stores the entity reference.
        /// </summary>
        public AddFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            // The entity itself is not copied.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AddFromListNameResponse : SoWcfResponse {
        /// <summary>
        /// Same single-entity member as the list-definition add reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity Response;
        /// <summary>
        /// Response stays null until it is assigned.
        /// </summary>
        public AddFromListNameResponse() {
        }
        /// <summary>
        /// Same constructor shape as the other single-entity replies.
        /// </summary>
        public AddFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            // The reference is kept as given, null included.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteAllFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// A delete returns no entities, so only the wrapper and the base class content are sent.
        /// </summary>
        public DeleteAllFromListDefinitionResponse() {
        }
        /// <summary>
        /// Only the header is passed on.
        /// </summary>
        public DeleteAllFromListDefinitionResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteAllFromListNameResponse : SoWcfResponse {
        /// <summary>
        /// Matches the list-definition delete reply except for the wrapper name.
        /// </summary>
        public DeleteAllFromListNameResponse() {
        }
        /// <summary>
        /// The constructor body is empty; there is nothing to assign.
        /// </summary>
        public DeleteAllFromListNameResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// Carries one entity for a single lookup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity Response;
        /// <summary>
        /// Leaves Response null.
        /// </summary>
        public GetFromListDefinitionResponse() {
        }
        /// <summary>
        /// Header to the base class, entity to Response.
        /// </summary>
        public GetFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            // A null entity is stored without any check.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFromListNameResponse : SoWcfResponse {
        /// <summary>
        /// Same member as the list-definition get reply, under its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity Response;
        /// <summary>
        /// Default construction leaves Response null.
        /// </summary>
        public GetFromListNameResponse() {
        }
        /// <summary>
        /// Forwards the header and keeps the entity.
        /// </summary>
        public GetFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            // Stores the reference as given.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// Returns the single saved entity, unlike the bulk save replies, which return arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity Response;
        /// <summary>
        /// Leaves Response null.
        /// </summary>
        public SaveFromListDefinitionResponse() {
        }
        /// <summary>
        /// Header first, then the entity, like the other single-entity replies.
        /// </summary>
        public SaveFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            // The entity reference is kept, not copied.
            this.Response = response;
        }
    }
}
