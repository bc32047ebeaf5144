/*
 * Declares the wrapped WCF request messages for the list operations of one service contract. Each
 * class sets WrapperName to its operation name, so the body is one element of that name in the
 * shared service namespace, with the public fields as its children in ascending Order. All classes
 * derive from SoWcfAuthenticatedRequest, and every constructor forwards credentials and time zone
 * to it. Every class has a parameterless constructor and a headers-only one, and both leave body
 * fields at their defaults (null, false or 0); classes with body fields add a constructor that
 * fills all of them. The Selectable variants repeat the field layouts of their plain counterparts
 * and differ on the wire only by wrapper name.
 */
using System.ServiceModel;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web;
using System.Net.Http;

namespace ZenreTix.Services87.Wcf.WcfMDOService
{
    /// <summary>
    /// The four body elements go out as Name, ForceFlatList, AdditionalInfo, OnlyHistory, which is
    /// the same layout GetSelectableListRequest uses under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order values fix element positions inside the wrapper, so changing or duplicating one
        /// changes the message shape that both ends must agree on.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool ForceFlatList;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string AdditionalInfo;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public bool OnlyHistory;
        
        /// <summary>
        /// Leaves Name and AdditionalInfo null and both flags false; the fields keep these defaults
        /// unless the caller assigns them before sending.
        /// </summary>
        public GetListRequest() : base()
        {
        }
        
        /// <summary>
        /// Only the headers are given here; the body fields stay at their defaults until assigned
        /// directly.
        /// </summary>
        public GetListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fills every body field from the arguments in one step; strings are stored as given,
        /// including null.
        /// </summary>
        public GetListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, bool onlyHistory) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            this.OnlyHistory = onlyHistory;
        }
    }
    
    /// <summary>
    /// Adds HistoryItems at Order 3 and moves OnlyHistory to Order 4, so the body reads Name,
    /// ForceFlatList, AdditionalInfo, HistoryItems, OnlyHistory;
    /// GetSelectableListWithHistoryRequest uses the identical layout.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListWithHistoryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool ForceFlatList;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string AdditionalInfo;
        
        /// <summary>
        /// The constructor keeps the caller's array reference rather than a copy, so changes to
        /// that array made before serialization show up in the message.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int[] HistoryItems;
        
        /// <summary>
        /// Order 4 places this flag after HistoryItems; GetListRequest sends the same flag at Order
        /// 3, so the two messages do not share positions.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public bool OnlyHistory;
        
        public GetListWithHistoryRequest() : base()
        {
        }
        
        public GetListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Argument order mirrors the body Order values, so positional calls line up with the wire
        /// order.
        /// </summary>
        public GetListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            this.HistoryItems = historyItems;
            this.OnlyHistory = onlyHistory;
        }
    }
    
    /// <summary>
    /// No flags here, just three strings in the order Name, AdditionalInfo, SearchValue;
    /// GetSelectableListWithRestrictionRequest has the same layout.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithRestriction", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListWithRestrictionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string AdditionalInfo;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string SearchValue;
        
        public GetListWithRestrictionRequest() : base()
        {
        }
        
        public GetListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Any of the three strings may be passed as null; nothing here checks them.
        /// </summary>
        public GetListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string additionalInfo, string searchValue) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.AdditionalInfo = additionalInfo;
            this.SearchValue = searchValue;
        }
    }
    
    /// <summary>
    /// Carries only the Name element inside the GetSimpleList wrapper;
    /// GetSelectableSimpleListRequest and GetListIdByListNameRequest share this one-string layout.
    /// </summary>
    [MessageContract(WrapperName = "GetSimpleList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSimpleListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        public GetSimpleListRequest() : base()
        {
        }
        
        public GetSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Name is stored unchanged; an empty or null name is not rejected here.
        /// </summary>
        public GetSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }
    
    /// <summary>
    /// Identifies one item by ListName at Order 0 and the int Id at Order 1; unlike the other
    /// classes here, the list is named by ListName rather than Name.
    /// </summary>
    [MessageContract(WrapperName = "GetListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListItemRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ListName;
        
        /// <summary>
        /// Id is a non-nullable int, so a request built with a shorter constructor carries 0 unless
        /// Id is assigned.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int Id;
        
        public GetListItemRequest() : base()
        {
        }
        
        public GetListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// For example, new GetListItemRequest(creds, tz, "x", 5) yields a body of ListName "x"
        /// followed by Id 5.
        /// </summary>
        public GetListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string listName, int id) : 
                base(soCredentials, timeZone)
        {
            this.ListName = listName;
            this.Id = id;
        }
    }
    
    /// <summary>
    /// Has no body members, so this class has only the two header constructors and its GetListNames
    /// wrapper element holds no children.
    /// </summary>
    [MessageContract(WrapperName = "GetListNames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListNamesRequest : SoWcfAuthenticatedRequest
    {
        public GetListNamesRequest() : base()
        {
        }
        
        public GetListNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Same single-Name layout as GetSimpleListRequest, sent under the GetListIdByListName wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetListIdByListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetListIdByListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        public GetListIdByListNameRequest() : base()
        {
        }
        
        public GetListIdByListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetListIdByListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }
    
    /// <summary>
    /// Single Name element under the GetSelectableSimpleList wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableSimpleList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSelectableSimpleListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        public GetSelectableSimpleListRequest() : base()
        {
        }
        
        public GetSelectableSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetSelectableSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }
    
    /// <summary>
    /// Field-for-field match of GetListWithRestrictionRequest; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableListWithRestriction", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSelectableListWithRestrictionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string AdditionalInfo;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string SearchValue;
        
        public GetSelectableListWithRestrictionRequest() : base()
        {
        }
        
        public GetSelectableListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetSelectableListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string additionalInfo, string searchValue) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.AdditionalInfo = additionalInfo;
            this.SearchValue = searchValue;
        }
    }
    
    /// <summary>
    /// Same five elements and Order values as GetListWithHistoryRequest: Name 0, ForceFlatList 1,
    /// AdditionalInfo 2, HistoryItems 3, OnlyHistory 4.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableListWithHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSelectableListWithHistoryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool ForceFlatList;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string AdditionalInfo;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int[] HistoryItems;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public bool OnlyHistory;
        
        public GetSelectableListWithHistoryRequest() : base()
        {
        }
        
        public GetSelectableListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// As in GetListWithHistoryRequest, the arguments follow the body Order, and historyItems
        /// is stored as the caller's array reference.
        /// </summary>
        public GetSelectableListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            this.HistoryItems = historyItems;
            this.OnlyHistory = onlyHistory;
        }
    }
    
    /// <summary>
    /// Same four-element layout as GetListRequest, with OnlyHistory at Order 3 since there is no
    /// HistoryItems element.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSelectableListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool ForceFlatList;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string AdditionalInfo;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public bool OnlyHistory;
        
        public GetSelectableListRequest() : base()
        {
        }
        
        public GetSelectableListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetSelectableListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, bool onlyHistory) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            this.OnlyHistory = onlyHistory;
        }
    }
    
    /// <summary>
    /// Carries item objects as well as strings: Name and AdditionalInfo come first, then the
    /// SelectableMDOListItem array at Order 2.
    /// </summary>
    [MessageContract(WrapperName = "SetSelected", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetSelectedRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string AdditionalInfo;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public SelectableMDOListItem[] SelectableMDOList;
        
        public SetSelectedRequest() : base()
        {
        }
        
        public SetSelectedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the array reference as given; a null or empty array is passed through without a
        /// check.
        /// </summary>
        public SetSelectedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.AdditionalInfo = additionalInfo;
            this.SelectableMDOList = selectableMDOList;
        }
    }
}
