/*
 * Defines the reply messages for a family of list operations, each one a wrapped WCF message
 * contract that derives from SoWcfResponse. Every class follows one pattern: a wrapper element
 * named after the reply in one shared namespace, a single body member called Response at order 0,
 * an empty constructor, and a constructor that passes a SoTimeZoneHeader to the base class and
 * stores the payload. Only the payload type changes between classes: arrays of MDOListItem, one
 * MDOListItem, an array of strings, an int, or arrays of SelectableMDOListItem. A service fills
 * one through the two-argument constructor and returns it, and the contract attributes fix the XML
 * shape on the wire.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Wcf.WcfMDOService
{
    /// <summary>
    /// Because IsWrapped is true, Response is written inside a GetListResponse element in the
    /// shared namespace. Changing WrapperName or the namespace changes the XML that existing
    /// clients read.
    /// </summary>
    [MessageContract(WrapperName = "GetListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first inside the wrapper. With only one body member the order
        /// has no effect until a second member is added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public MDOListItem[] Response;
    
        /// <summary>
        /// Leaves Response null and skips the base constructor that takes a time-zone header. Only
        /// fields assigned afterwards end up in the message.
        /// </summary>
        public GetListResponse()
        {
        }
    
        /// <summary>
        /// Hands the time-zone header to SoWcfResponse and keeps the caller's array by reference.
        /// An element changed in that array before serialization therefore appears in the reply.
        /// </summary>
        public GetListResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same shape as GetListResponse; only the wrapper element name differs, so the two replies are
    /// told apart on the wire by name alone.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithHistoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListWithHistoryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public MDOListItem[] Response;
    
        public GetListWithHistoryResponse()
        {
        }
    
        public GetListWithHistoryResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Matches the list replies above, carrying MDOListItem entries under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithRestrictionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListWithRestrictionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public MDOListItem[] Response;
    
        public GetListWithRestrictionResponse()
        {
        }
    
        public GetListWithRestrictionResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same payload type as the other list replies, so callers can treat the items alike whichever
    /// operation produced them.
    /// </summary>
    [MessageContract(WrapperName = "GetSimpleListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSimpleListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public MDOListItem[] Response;
    
        public GetSimpleListResponse()
        {
        }
    
        public GetSimpleListResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds a single item rather than an array, so the body carries one element instead of a
        /// repeated sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public MDOListItem Response;
    
        public GetListItemResponse()
        {
        }
    
        public GetListItemResponse(SoTimeZoneHeader timeZone, MDOListItem response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetListNamesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListNamesResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries plain strings rather than item objects.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string[] Response;
    
        public GetListNamesResponse()
        {
        }
    
        public GetListNamesResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetListIdByListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListIdByListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Being an int, this can never be null: a reply built with the empty constructor carries
        /// 0, and a caller cannot tell that apart from a stored 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;
    
        public GetListIdByListNameResponse()
        {
        }
    
        public GetListIdByListNameResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// From here on the replies carry SelectableMDOListItem arrays in place of MDOListItem, with
    /// the same wrapper pattern.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableSimpleListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectableSimpleListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SelectableMDOListItem[] Response;
    
        public GetSelectableSimpleListResponse()
        {
        }
    
        public GetSelectableSimpleListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Selectable counterpart of GetListWithRestrictionResponse, with the same layout and its own
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableListWithRestrictionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectableListWithRestrictionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SelectableMDOListItem[] Response;
    
        public GetSelectableListWithRestrictionResponse()
        {
        }
    
        public GetSelectableListWithRestrictionResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Selectable counterpart of GetListWithHistoryResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableListWithHistoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectableListWithHistoryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SelectableMDOListItem[] Response;
    
        public GetSelectableListWithHistoryResponse()
        {
        }
    
        public GetSelectableListWithHistoryResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Selectable counterpart of GetListResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectableListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SelectableMDOListItem[] Response;
    
        public GetSelectableListResponse()
        {
        }
    
        public GetSelectableListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The reply to setting a selection returns the selectable items themselves, not a status flag,
    /// so a caller reads the resulting state from Response.
    /// </summary>
    [MessageContract(WrapperName = "SetSelectedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetSelectedResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SelectableMDOListItem[] Response;
    
        public SetSelectedResponse()
        {
        }
    
        /// <summary>
        /// Like the other constructors here, it keeps the array reference as passed; a null array
        /// leaves Response null.
        /// </summary>
        public SetSelectedResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
} // namespace ZenreTix.Services85.Wcf.WcfMDOService
