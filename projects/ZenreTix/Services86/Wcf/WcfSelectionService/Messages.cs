/*
 * Defines the WCF response messages for a selection service: each class is a wrapped message
 * contract whose body, if any, is one public field named Response, and all of them derive from
 * SoWcfResponse. Every class offers a parameterless constructor, which WCF uses when it builds the
 * object while deserializing, and a second constructor that passes a SoTimeZoneHeader to the base
 * class and fills the body field. The wire shape comes from the attributes, so XML element names
 * and namespaces hold regardless of how the C# types are named.
 */
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfSelectionService {
    /// <summary>
    /// With IsWrapped=true the body is placed inside one element named by WrapperName in the given
    /// namespace, so changing WrapperName or WrapperNamespace changes the XML that clients must
    /// match, while renaming the class alone does not.
    /// </summary>
    [MessageContract(WrapperName="ExportSelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class ExportSelectionMembersResponse : SoWcfResponse {
        
        /// <summary>
        /// The body member is serialized as an element named Response in this namespace; a byte
        /// array is carried as base64 text in the XML body.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Leaves Response null; WCF needs this constructor so it can create the object and then
        /// set the field from the incoming message.
        /// </summary>
        public ExportSelectionMembersResponse() {
        }

        /// <summary>
        /// The header goes to the SoWcfResponse constructor first, and only then is the body field
        /// assigned.
        /// </summary>
        public ExportSelectionMembersResponse(SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            // The array is stored as given, with no check or copy, so a null argument produces a
            // message whose Response is null.
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as the previous response, but with a separate wrapper element name, so the two
    /// operations stay distinct on the wire even though their bodies are identical.
    /// </summary>
    [MessageContract(WrapperName="ExportSelectionMembersWithOrderByResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class ExportSelectionMembersWithOrderByResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 only matters if more body members are added, since members are written in
        /// ascending Order; with one member it fixes Response as the first child of the wrapper.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public byte[] Response;
        
        public ExportSelectionMembersWithOrderByResponse() {
        }

        public ExportSelectionMembersWithOrderByResponse(SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member of its own, so the wrapper element holds nothing this class declares;
    /// anything else in the message comes from SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName="StartMailMergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class StartMailMergeResponse : SoWcfResponse {

        public StartMailMergeResponse() {
        }

        public StartMailMergeResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Like StartMailMergeResponse, it carries only what the base class contributes, so both
    /// constructors differ only in whether the header is passed on.
    /// </summary>
    [MessageContract(WrapperName="SetDuplicateRulesStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SetDuplicateRulesStatusResponse : SoWcfResponse {

        public SetDuplicateRulesStatusResponse() {
        }

        public SetDuplicateRulesStatusResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// The body is an array of DuplicateEntry, a type serialized by the operation's serializer, so
    /// its own contract decides the inner XML.
    /// </summary>
    [MessageContract(WrapperName="GetDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetDuplicatesResponse : SoWcfResponse {
        
        /// <summary>
        /// Left null by the parameterless constructor; callers reading this field after
        /// deserialization should expect null when no Response element was present.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DuplicateEntry[] Response;
        
        public GetDuplicatesResponse() {
        }

        public GetDuplicatesResponse(SoTimeZoneHeader timeZone, DuplicateEntry[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Structured like GetDuplicatesResponse, but the array element type is DuplicateRule and the
    /// wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName="GetDuplicateRulesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetDuplicateRulesResponse : SoWcfResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DuplicateRule[] Response;
        
        public GetDuplicateRulesResponse() {
        }

        public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, DuplicateRule[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body carries a single int.
    /// </summary>
    [MessageContract(WrapperName="CreateNewEntryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateNewEntryResponse : SoWcfResponse {
        
        /// <summary>
        /// Because int is a value type, a message built with the parameterless constructor
        /// serializes Response as 0, never as null, so 0 cannot be told apart from an unset field.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
        
        public CreateNewEntryResponse() {
        }

        public CreateNewEntryResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member; it differs from the other bodiless responses only in its wrapper element
    /// name.
    /// </summary>
    [MessageContract(WrapperName="DeleteContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class DeleteContactsResponse : SoWcfResponse {

        public DeleteContactsResponse() {
        }

        public DeleteContactsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Carries a single int body, so the value-type default of 0 applies here as it does for
    /// CreateNewEntryResponse.
    /// </summary>
    [MessageContract(WrapperName="AddSelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class AddSelectionMembersResponse : SoWcfResponse {
        
        /// <summary>
        /// Declared the same way as the other int bodies; only the wrapper name sets this message
        /// apart.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
        
        public AddSelectionMembersResponse() {
        }

        public AddSelectionMembersResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so only the base class adds content to the wrapper.
    /// </summary>
    [MessageContract(WrapperName="RemoveSelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class RemoveSelectionMembersResponse : SoWcfResponse {

        public RemoveSelectionMembersResponse() {
        }

        public RemoveSelectionMembersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Also bodiless; its wrapper name is the only thing that separates it on the wire from
    /// RemoveSelectionMembersResponse.
    /// </summary>
    [MessageContract(WrapperName="RemoveSelectionMembersByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class RemoveSelectionMembersByIdResponse : SoWcfResponse {

        public RemoveSelectionMembersByIdResponse() {
        }

        public RemoveSelectionMembersByIdResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Carries a single int body with the same default-of-0 behaviour as the other int responses.
    /// </summary>
    [MessageContract(WrapperName="AddSelectionMembersFromSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class AddSelectionMembersFromSearchResponse : SoWcfResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
        
        public AddSelectionMembersFromSearchResponse() {
        }

        public AddSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Mirrors AddSelectionMembersFromSearchResponse field for field; only the wrapper element name
    /// differs.
    /// </summary>
    [MessageContract(WrapperName="RemoveSelectionMembersFromSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class RemoveSelectionMembersFromSearchResponse : SoWcfResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
        
        public RemoveSelectionMembersFromSearchResponse() {
        }

        public RemoveSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member; the timezone constructor exists so the base header can still be set.
    /// </summary>
    [MessageContract(WrapperName="CopySelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CopySelectionMembersResponse : SoWcfResponse {

        public CopySelectionMembersResponse() {
        }

        public CopySelectionMembersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// The body is one SelectionEntity object instead of an array or scalar, and its own
    /// serialization contract decides the element's contents.
    /// </summary>
    [MessageContract(WrapperName="CreateTemporarySelectionFromIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateTemporarySelectionFromIdsResponse : SoWcfResponse {
        
        /// <summary>
        /// Reference-type field, so it stays null unless set through the constructor or by
        /// deserialization.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectionEntity Response;
        
        public CreateTemporarySelectionFromIdsResponse() {
        }

        public CreateTemporarySelectionFromIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same body type and layout as CreateTemporarySelectionFromIdsResponse, under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName="CreateSelectionFromSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateSelectionFromSelectionResponse : SoWcfResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectionEntity Response;
        
        public CreateSelectionFromSelectionResponse() {
        }

        public CreateSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries one SelectionEntity in the body, declared exactly as in the two preceding responses.
    /// </summary>
    [MessageContract(WrapperName="CreateContactSelectionFromShadowSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateContactSelectionFromShadowSelectionResponse : SoWcfResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectionEntity Response;
        
        public CreateContactSelectionFromShadowSelectionResponse() {
        }

        public CreateContactSelectionFromShadowSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member; both constructors exist only so the type can be built by WCF and with a
    /// header.
    /// </summary>
    [MessageContract(WrapperName="DeleteEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class DeleteEntitiesResponse : SoWcfResponse {

        public DeleteEntitiesResponse() {
        }

        public DeleteEntitiesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// The body is an array of ints, written as a sequence of child elements under Response.
    /// </summary>
    [MessageContract(WrapperName="GetParentCombinedSelectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetParentCombinedSelectionsResponse : SoWcfResponse {
        
        /// <summary>
        /// An empty array and a null array can serialize differently, so code that builds this
        /// message should decide which one it sends.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] Response;
        
        public GetParentCombinedSelectionsResponse() {
        }

        public GetParentCombinedSelectionsResponse(SoTimeZoneHeader timeZone, int[] response) : 
                base(timeZone) {
            // Stores the caller's array reference directly, so changing that array before the
            // message is serialized changes what is sent.
            this.Response = response;
        }
    }
}
