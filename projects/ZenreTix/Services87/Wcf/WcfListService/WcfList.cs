/*
 * Defines the reply messages of the list service as WCF message contracts, one class per
 * operation, all built on one pattern. Each class is written as a single wrapper element named in
 * its attribute and placed in the service namespace. A payload, where there is one, sits inside
 * that wrapper as one body member. Each class has two constructors: an empty one, and one that
 * passes a time zone header to the shared SoWcfResponse base and, where the reply has a payload,
 * stores it in the public Response field. Operations come in pairs whose names end in Definition
 * or Name, and the replies in each pair have identical shapes.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfListService {
    /// <summary>
    /// Declares no body member of its own, so the wrapper element holds only what the SoWcfResponse
    /// base adds, if anything.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetRankOnProjectActivityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetRankOnProjectActivityResponse : SoWcfResponse {
        /// <summary>
        /// The parameterless constructor leaves the message empty, so a caller can create it first
        /// and set fields afterward.
        /// </summary>
        public SetRankOnProjectActivityResponse() { }
        /// <summary>
        /// The header goes straight to the base constructor, and how it is handled, including when
        /// it is null, is decided there.
        /// </summary>
        public SetRankOnProjectActivityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    [System.ServiceModel.MessageContract(WrapperName = "SetRankOnProjectDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetRankOnProjectDocumentResponse : SoWcfResponse {
        public SetRankOnProjectDocumentResponse() { }
        public SetRankOnProjectDocumentResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    /// <summary>
    /// Returns a whole list as an array, and because IsWrapped is true the array is written inside
    /// the GetAllFromListDefinitionResponse element rather than as the body root.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAllFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllFromListDefinitionResponse : SoWcfResponse {
        /// <summary>
        /// Order 0 places this member first in the wrapper. As the only body member, its position
        /// matters only once a second member is added with a higher Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity[] Response;
        public GetAllFromListDefinitionResponse() { }
        /// <summary>
        /// The array reference is stored as given, not copied, so later changes by the caller to
        /// its elements appear in the message. No null check is made, so a null array leaves
        /// Response null.
        /// </summary>
        public GetAllFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : base(timeZone) { Response = response; }
    }
    /// <summary>
    /// Mirrors the definition-based reply above under a different wrapper name, so both operations
    /// yield the same ListItemEntity array apart from the enclosing element.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAllFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllFromListNameResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity[] Response;
        public GetAllFromListNameResponse() { }
        public GetAllFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : base(timeZone) { Response = response; }
    }
    /// <summary>
    /// SaveAll replies have the same body shape as the GetAll replies above, and only the wrapper
    /// name differs.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveAllFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveAllFromListDefinitionResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity[] Response;
        public SaveAllFromListDefinitionResponse() { }
        public SaveAllFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : base(timeZone) { Response = response; }
    }
    /// <summary>
    /// Carries the same payload as SaveAllFromListDefinitionResponse, and the wrapper name is what
    /// lets a reader tell the two apart.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveAllFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveAllFromListNameResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity[] Response;
        public SaveAllFromListNameResponse() { }
        public SaveAllFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response) : base(timeZone) { Response = response; }
    }
    /// <summary>
    /// Unlike the SaveAll replies, Add replies carry a single ListItemEntity rather than an array,
    /// so a reader of this wrapper gets one element, not a collection.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "AddFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddFromListDefinitionResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity Response;
        public AddFromListDefinitionResponse() { }
        public AddFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }
    [System.ServiceModel.MessageContract(WrapperName = "AddFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddFromListNameResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity Response;
        public AddFromListNameResponse() { }
        public AddFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }
    /// <summary>
    /// Delete replies, like the SetRank ones, declare no body member and carry only what the base
    /// provides.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteAllFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteAllFromListDefinitionResponse : SoWcfResponse {
        public DeleteAllFromListDefinitionResponse() { }
        public DeleteAllFromListDefinitionResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    [System.ServiceModel.MessageContract(WrapperName = "DeleteAllFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteAllFromListNameResponse : SoWcfResponse {
        public DeleteAllFromListNameResponse() { }
        public DeleteAllFromListNameResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    /// <summary>
    /// The single-item Get, Save and Add replies all share this shape: one ListItemEntity at Order
    /// 0 in a wrapper named after the class.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFromListDefinitionResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity Response;
        public GetFromListDefinitionResponse() { }
        public GetFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }
    [System.ServiceModel.MessageContract(WrapperName = "GetFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFromListNameResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity Response;
        public GetFromListNameResponse() { }
        public GetFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }
    [System.ServiceModel.MessageContract(WrapperName = "SaveFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveFromListDefinitionResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity Response;
        public SaveFromListDefinitionResponse() { }
        public SaveFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }
    /// <summary>
    /// The body member Namespace equals the wrapper namespace, so the Response element is qualified
    /// the same way as its parent wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveFromListNameResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ListItemEntity Response;
        public SaveFromListNameResponse() { }
        public SaveFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }
    /// <summary>
    /// WrapperName is set explicitly, so renaming the class alone does not change the element name
    /// on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFromListDefinitionResponse : SoWcfResponse {
        public DeleteFromListDefinitionResponse() { }
        public DeleteFromListDefinitionResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    /// <summary>
    /// Only the wrapper element distinguishes this empty reply from
    /// DeleteFromListDefinitionResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFromListNameResponse : SoWcfResponse {
        public DeleteFromListNameResponse() { }
        public DeleteFromListNameResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    /// <summary>
    /// Headings replies carry HeadingEntity items rather than list items, and the two classes in
    /// this pair differ only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHeadingsFromNameResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public HeadingEntity[] Response;
        public GetHeadingsFromNameResponse() { }
        /// <summary>
        /// As with the other constructors, the array is stored by reference, and a null array
        /// leaves Response null.
        /// </summary>
        public GetHeadingsFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : base(timeZone) { Response = response; }
    }
    /// <summary>
    /// This is the pair of GetHeadingsFromNameResponse. The attribute values, not the class name,
    /// fix the element names a client receives.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetHeadingsFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHeadingsFromListDefinitionResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public HeadingEntity[] Response;
        public GetHeadingsFromListDefinitionResponse() { }
        public GetHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : base(timeZone) { Response = response; }
    }
}
