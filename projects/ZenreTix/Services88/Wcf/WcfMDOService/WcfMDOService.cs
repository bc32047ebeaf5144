/*
 * Defines the WCF message contracts that the MDO list operations send back. Each one wraps a
 * single Response member in a body element named after the operation, inside the shared service
 * namespace. Every class derives from SoWcfResponse and has two constructors. The empty one leaves
 * Response at its default. The full one first hands a SoTimeZoneHeader to the base constructor and
 * then stores the result. Four contracts carry MDOListItem arrays, one a single MDOListItem, one a
 * string array, one an int and one a SelectableMDOListItem array.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace ZenreTix.Services88.Wcf.WcfMDOService
{
    [MessageContract(WrapperName = "GetListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetListResponse : SoWcfResponse
    {
        /// <summary>
        /// IsWrapped is true, so this array is written as a child of the GetListResponse wrapper
        /// element, and Order 0 places it first in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.MDOListItem[] Response;
        
        /// <summary>
        /// Leaves Response null, so the field has to be assigned before the message carries any
        /// list items.
        /// </summary>
        public GetListResponse()
        {
        }
        
        /// <summary>
        /// The base constructor runs with timeZone before the array reference is stored as given; a
        /// null or empty array is accepted without any check.
        /// </summary>
        public GetListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetListWithHistoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetListWithHistoryResponse : SoWcfResponse
    {
        /// <summary>
        /// Same shape as GetListResponse. Only the wrapper element name differs, so that name is
        /// what tells the two replies apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.MDOListItem[] Response;
        
        public GetListWithHistoryResponse()
        {
        }
        
        public GetListWithHistoryResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetListWithRestrictionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetListWithRestrictionResponse : SoWcfResponse
    {
        /// <summary>
        /// Also an MDOListItem array under its own wrapper; nothing about the restriction itself is
        /// carried in this reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.MDOListItem[] Response;
        
        public GetListWithRestrictionResponse()
        {
        }
        
        public GetListWithRestrictionResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetSimpleListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetSimpleListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.MDOListItem[] Response;
        
        public GetSimpleListResponse()
        {
        }
        
        public GetSimpleListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the neighbouring list contracts, this holds one MDOListItem rather than an array,
        /// so a reply built with the empty constructor has it null instead of empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.MDOListItem Response;
        
        public GetListItemResponse()
        {
        }
        
        public GetListItemResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.MDOListItem response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetListNamesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetListNamesResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores the caller's array reference, so changes made to that array
        /// afterwards are visible through Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Response;
        
        public GetListNamesResponse()
        {
        }
        
        public GetListNamesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetListIdByListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetListIdByListNameResponse : SoWcfResponse
    {
        /// <summary>
        /// A value type, so the empty constructor leaves it at 0 rather than null; nothing here
        /// gives 0 a special meaning.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;
        
        public GetListIdByListNameResponse()
        {
        }
        
        public GetListIdByListNameResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetSelectableSimpleListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetSelectableSimpleListResponse : SoWcfResponse
    {
        /// <summary>
        /// Uses SelectableMDOListItem instead of MDOListItem, so its element type differs from
        /// GetSimpleListResponse even though both are simple lists.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.SelectableMDOListItem[] Response;
        
        public GetSelectableSimpleListResponse()
        {
        }
        
        public GetSelectableSimpleListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
