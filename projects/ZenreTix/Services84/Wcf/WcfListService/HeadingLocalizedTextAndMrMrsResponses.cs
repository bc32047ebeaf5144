/*
 * Defines WCF message contracts for service replies whose payloads are ListItemEntity,
 * HeadingEntity, LocalizedText or MrMrs values, or arrays of the latter three. Each class derives
 * from SoWcfResponse. A class that returns data adds a single public field marked as a message
 * body member. The delete replies add no field and carry only what the base type holds. Because
 * IsWrapped is true, WCF writes each body inside an element named by WrapperName, and the Response
 * field becomes a child element of that wrapper in the same Services84 XML namespace. Every class
 * has an empty constructor and one that passes a SoTimeZoneHeader to the base constructor and,
 * where a field exists, stores the payload.
 */
namespace ZenreTix.Services84.Wcf.WcfListService {
    using ZenreTix.Services84.Wcf;

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveFromListNameResponse : SoWcfResponse {
        /// <summary>
        /// No Name is given, so the body element takes the field name, Response. Order=0 puts it
        /// first inside the wrapper; with a single member it is the only child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ListItemEntity Response;
        /// <summary>
        /// Leaves Response null and skips the base call that takes a time zone, so code building a
        /// message this way must set its fields afterwards.
        /// </summary>
        public SaveFromListNameResponse() {
        }
        
        /// <summary>
        /// The base constructor runs with the time zone before Response is assigned, so
        /// SoWcfResponse never sees the payload. A null response is stored without any check.
        /// </summary>
        public SaveFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : 
                base(timeZone) {
            // Stores the single saved list item as passed; the class adds no validation or copying
            // of its own.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// No body member exists, so the wrapper element written for this reply has no child
        /// elements of its own.
        /// </summary>
        public DeleteFromListDefinitionResponse() {
        }
        
        /// <summary>
        /// Forwards only the time zone header. The delete reply returns nothing beyond what
        /// SoWcfResponse carries.
        /// </summary>
        public DeleteFromListDefinitionResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteFromListNameResponse : SoWcfResponse {
        /// <summary>
        /// Like the other delete replies, this class has a wrapper name but adds no payload field.
        /// </summary>
        public DeleteFromListNameResponse() {
        }
        
        /// <summary>
        /// Only the base class receives data here; there is no Response field to fill.
        /// </summary>
        public DeleteFromListNameResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHeadingsFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetHeadingsFromNameResponse : SoWcfResponse {
        /// <summary>
        /// An array body member is written as one Response element holding the headings. A null
        /// array and an empty array are distinct values in this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public HeadingEntity[] Response;
        /// <summary>
        /// Response stays null until it is assigned.
        /// </summary>
        public GetHeadingsFromNameResponse() {
        }
        
        /// <summary>
        /// The array reference is kept as given, not copied. Changes the caller makes to the array
        /// later are visible through this message.
        /// </summary>
        public GetHeadingsFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHeadingsFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetHeadingsFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// This has the same shape as GetHeadingsFromNameResponse; only the wrapper name differs,
        /// so clients tell the two apart by that element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public HeadingEntity[] Response;
        public GetHeadingsFromListDefinitionResponse() {
        }
        
        /// <summary>
        /// Passes the time zone to the base class, then keeps the caller's array reference
        /// unchanged.
        /// </summary>
        public GetHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingsFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveHeadingsFromNameResponse : SoWcfResponse {
        /// <summary>
        /// Returns the headings after a bulk save as an array under the shared namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public HeadingEntity[] Response;
        public SaveHeadingsFromNameResponse() {
        }
        
        /// <summary>
        /// No length or null check is done on the array; zero headings is stored as readily as
        /// many.
        /// </summary>
        public SaveHeadingsFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingsFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveHeadingsFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// This class matches SaveHeadingsFromNameResponse field for field; the two differ only in
        /// WrapperName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public HeadingEntity[] Response;
        public SaveHeadingsFromListDefinitionResponse() {
        }
        
        public SaveHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveHeadingFromNameResponse : SoWcfResponse {
        /// <summary>
        /// Holds a single HeadingEntity rather than an array, unlike the plural save replies above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public HeadingEntity Response;
        public SaveHeadingFromNameResponse() {
        }
        
        /// <summary>
        /// The single heading is assigned after the base constructor has handled the time zone
        /// header.
        /// </summary>
        public SaveHeadingFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveHeadingFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// This is the single-heading counterpart for the list-definition variant; its wire element
        /// is again named Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public HeadingEntity Response;
        public SaveHeadingFromListDefinitionResponse() {
        }
        
        public SaveHeadingFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllHeadingsFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteAllHeadingsFromNameResponse : SoWcfResponse {
        /// <summary>
        /// The bulk delete reply carries no body member, matching the other delete replies.
        /// </summary>
        public DeleteAllHeadingsFromNameResponse() {
        }
        
        public DeleteAllHeadingsFromNameResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllHeadingsFromListDefinitionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteAllHeadingsFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// This follows the same pattern as DeleteAllHeadingsFromNameResponse under a different
        /// wrapper name.
        /// </summary>
        public DeleteAllHeadingsFromListDefinitionResponse() {
        }
        
        public DeleteAllHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetLocalizedTextResponse : SoWcfResponse {
        /// <summary>
        /// Returns one LocalizedText object; the body element is named Response regardless of the
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public LocalizedText Response;
        public GetLocalizedTextResponse() {
        }
        
        /// <summary>
        /// Assigns the text object by reference after the base class receives the time zone.
        /// </summary>
        public GetLocalizedTextResponse(SoTimeZoneHeader timeZone, LocalizedText response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetLocalizedTextByTypeResponse : SoWcfResponse {
        /// <summary>
        /// This reply has the same layout as GetLocalizedTextResponse; only the WrapperName lets a
        /// reader tell them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public LocalizedText Response;
        public GetLocalizedTextByTypeResponse() {
        }
        
        public GetLocalizedTextByTypeResponse(SoTimeZoneHeader timeZone, LocalizedText response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetLocalizedTextListResponse : SoWcfResponse {
        /// <summary>
        /// Returns an array of LocalizedText, so a null entry or an empty array passes through
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public LocalizedText[] Response;
        public GetLocalizedTextListResponse() {
        }
        
        /// <summary>
        /// Keeps the caller's array instance rather than a copy.
        /// </summary>
        public GetLocalizedTextListResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetLocalizedTextsResponse : SoWcfResponse {
        /// <summary>
        /// This is the same array shape as GetLocalizedTextListResponse, under its own wrapper
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public LocalizedText[] Response;
        public GetLocalizedTextsResponse() {
        }
        
        public GetLocalizedTextsResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextsByLanguageIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetLocalizedTextsByLanguageIdResponse : SoWcfResponse {
        /// <summary>
        /// The array field here mirrors the other plural localized-text replies and shares their
        /// namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public LocalizedText[] Response;
        public GetLocalizedTextsByLanguageIdResponse() {
        }
        
        public GetLocalizedTextsByLanguageIdResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextsByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetLocalizedTextsByTypeResponse : SoWcfResponse {
        /// <summary>
        /// This is the last localized-text reply; it differs from GetLocalizedTextsResponse only by
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public LocalizedText[] Response;
        public GetLocalizedTextsByTypeResponse() {
        }
        
        public GetLocalizedTextsByTypeResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMrMrsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetMrMrsResponse : SoWcfResponse {
        /// <summary>
        /// Returns a single MrMrs value as the Response body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public MrMrs Response;
        public GetMrMrsResponse() {
        }
        
        /// <summary>
        /// Forwards the time zone header to the base class and stores the single MrMrs as given.
        /// </summary>
        public GetMrMrsResponse(SoTimeZoneHeader timeZone, MrMrs response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMrMrsListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetMrMrsListResponse : SoWcfResponse {
        /// <summary>
        /// The body member is an array of MrMrs; no ordering or uniqueness of its entries is
        /// enforced here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public MrMrs[] Response;
        public GetMrMrsListResponse() {
        }
        
        public GetMrMrsListResponse(SoTimeZoneHeader timeZone, MrMrs[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMrMrsesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetMrMrsesResponse : SoWcfResponse {
        /// <summary>
        /// This array reply has the same structure as GetMrMrsListResponse but is distinguished on
        /// the wire by its WrapperName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public MrMrs[] Response;
        public GetMrMrsesResponse() {
        }
        
        /// <summary>
        /// As in every class with a payload here, the base class receives the time zone first and
        /// the array is then stored without copying.
        /// </summary>
        public GetMrMrsesResponse(SoTimeZoneHeader timeZone, MrMrs[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
