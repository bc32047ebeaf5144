/*
 * Defines the reply messages for list, heading and localized-text operations as WCF message
 * contracts, one class per operation. Each class is wrapped, so WCF writes its body members inside
 * an element named by WrapperName in the shared Services85 namespace string. Each class inherits
 * from SoWcfResponse and hands the time zone header to the base constructor. Replies that carry
 * data expose one public field, Response, as the body member at order 0, while delete replies
 * declare no body member. A service builds a reply with the constructor that takes arguments, and
 * WCF uses the parameterless one when it reads a message.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    /// <summary>
    /// WrapperName and WrapperNamespace set the XML element that both sides must match, so changing
    /// either changes the wire contract even if the class name stays the same.
    /// </summary>
    [MessageContract(WrapperName = "GetFromListNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetFromListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts Response first among body members. Since it is the only one, the value
        /// matters only if more members are added, and those need higher Order values to keep this
        /// one first.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public ListItemEntity Response;
        /// <summary>
        /// WCF needs a parameterless constructor to create the object before it fills Response from
        /// the incoming body, and Response stays null until then.
        /// </summary>
        public GetFromListNameResponse() {}
        /// <summary>
        /// The time zone header goes to SoWcfResponse, and the list item is stored exactly as
        /// passed, null included.
        /// </summary>
        public GetFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Same shape as GetFromListNameResponse: a single ListItemEntity as the only body member,
    /// differing only in the wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveFromListDefinitionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public ListItemEntity Response;
        /// <summary>
        /// Used by WCF when it reads this reply from a message.
        /// </summary>
        public SaveFromListDefinitionResponse() {}
        public SaveFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Same as SaveFromListDefinitionResponse except for the wrapper name, which is what tells the
    /// two replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromListNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public ListItemEntity Response;
        public SaveFromListNameResponse() {}
        public SaveFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Declares no body member, so the wrapped body holds only an empty
    /// DeleteFromListDefinitionResponse element, plus whatever SoWcfResponse itself contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteFromListDefinitionResponse : SoWcfResponse
    {
        public DeleteFromListDefinitionResponse() {}
        /// <summary>
        /// Only the time zone needs setting, because there is no payload field to fill.
        /// </summary>
        public DeleteFromListDefinitionResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// Counterpart of DeleteFromListDefinitionResponse for the name-based operation, with the same
    /// empty body.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromListNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteFromListNameResponse : SoWcfResponse
    {
        public DeleteFromListNameResponse() {}
        public DeleteFromListNameResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// The payload is an array of headings, unlike the single-heading SaveHeadingFromNameResponse
    /// further down.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHeadingsFromNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Every element of the array is written inside the one Response member at order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity[] Response;
        public GetHeadingsFromNameResponse() {}
        /// <summary>
        /// The array reference is stored as given, so a caller that changes the array before
        /// serialization changes what is sent.
        /// </summary>
        public GetHeadingsFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Same array-of-headings payload as GetHeadingsFromNameResponse, with its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHeadingsFromListDefinitionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity[] Response;
        public GetHeadingsFromListDefinitionResponse() {}
        public GetHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Reply to a bulk heading save, carrying the whole HeadingEntity array back.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveHeadingsFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity[] Response;
        public SaveHeadingsFromNameResponse() {}
        public SaveHeadingsFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// List-definition counterpart of SaveHeadingsFromNameResponse, with an identical body layout.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveHeadingsFromListDefinitionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity[] Response;
        public SaveHeadingsFromListDefinitionResponse() {}
        public SaveHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The singular "Heading" in the name matches a single HeadingEntity field rather than an
    /// array.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingFromNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveHeadingFromNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one heading, which may be null if the constructor was given null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity Response;
        public SaveHeadingFromNameResponse() {}
        public SaveHeadingFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// List-definition counterpart of SaveHeadingFromNameResponse.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveHeadingFromListDefinitionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity Response;
        public SaveHeadingFromListDefinitionResponse() {}
        public SaveHeadingFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Empty-body reply, like the other delete responses, and only the wrapper name distinguishes
    /// it.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteAllHeadingsFromNameResponse : SoWcfResponse
    {
        public DeleteAllHeadingsFromNameResponse() {}
        /// <summary>
        /// Passes the time zone on and sets nothing else.
        /// </summary>
        public DeleteAllHeadingsFromNameResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// Empty-body reply for the list-definition variant of deleting all headings.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllHeadingsFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteAllHeadingsFromListDefinitionResponse : SoWcfResponse
    {
        public DeleteAllHeadingsFromListDefinitionResponse() {}
        public DeleteAllHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// The payload is one LocalizedText, while the plural-named replies below carry arrays.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLocalizedTextResponse : SoWcfResponse
    {
        /// <summary>
        /// A single LocalizedText as the only body member, at order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public LocalizedText Response;
        public GetLocalizedTextResponse() {}
        /// <summary>
        /// Stores the LocalizedText as passed, after the base constructor has taken the time zone.
        /// </summary>
        public GetLocalizedTextResponse(SoTimeZoneHeader timeZone, LocalizedText response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Same single-LocalizedText body as GetLocalizedTextResponse under a different wrapper
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextByTypeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLocalizedTextByTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public LocalizedText Response;
        public GetLocalizedTextByTypeResponse() {}
        public GetLocalizedTextByTypeResponse(SoTimeZoneHeader timeZone, LocalizedText response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The payload is an array of LocalizedText, the same body shape as the three plural replies
    /// that follow.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLocalizedTextListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public LocalizedText[] Response;
        public GetLocalizedTextListResponse() {}
        /// <summary>
        /// The array is kept by reference, not copied.
        /// </summary>
        public GetLocalizedTextListResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// An array payload identical in layout to GetLocalizedTextListResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLocalizedTextsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public LocalizedText[] Response;
        public GetLocalizedTextsResponse() {}
        public GetLocalizedTextsResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// An array payload, where only the wrapper name sets this reply apart from the other
    /// LocalizedText array replies.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextsByLanguageIdResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLocalizedTextsByLanguageIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public LocalizedText[] Response;
        public GetLocalizedTextsByLanguageIdResponse() {}
        public GetLocalizedTextsByLanguageIdResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The last of the LocalizedText array replies, with the same single Response member at order
    /// 0.
    /// </summary>
    [MessageContract(WrapperName = "GetLocalizedTextsByTypeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLocalizedTextsByTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public LocalizedText[] Response;
        public GetLocalizedTextsByTypeResponse() {}
        /// <summary>
        /// Matches the other array constructors: the time zone goes to the base class and the array
        /// is stored as given.
        /// </summary>
        public GetLocalizedTextsByTypeResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) : base(timeZone) { Response = response; }
    }
}
