/*
 * Defines the WCF message contracts for a set of list operations, with a Request class carrying
 * each operation's parameters and a Response class carrying its result. Every contract is wrapped,
 * so each message body is a single element named by WrapperName in the shared namespace, and the
 * public fields are written inside it in ascending Order. Requests derive from
 * SoWcfAuthenticatedRequest and responses from SoWcfResponse, so whatever those bases add travels
 * with every message. Each response exposes its payload as one field named Response at Order 0.
 * The classes are partial and hold plain public fields with no validation or initial values beyond
 * the C# defaults.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfMDOService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListIdByListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListIdByListNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The name to look up. A null value is not rejected by this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListIdByListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListIdByListNameResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An unset int is 0, so this field alone cannot tell a missing result from an id of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListItemRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ListName is read first (Order 0) and Id second. Swapping the Order values changes the
        /// body layout that both ends expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ListName;

        /// <summary>
        /// Id is a value type, so a request whose Id was never assigned carries 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListItemResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single MDOListItem rather than an array. It stays null if the server never sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MDOListItem Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListNamesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListNamesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The matching GetListNamesRequest declares no body members, so its wrapper element holds
        /// only what the base class contributes. This array may be null or empty, and nothing here
        /// tells the two apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name, ForceFlatList, AdditionalInfo and OnlyHistory occupy Orders 0 to 3.
        /// GetSelectableListRequest repeats this exact layout, so on the wire the two differ only
        /// in their wrapper names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        /// <summary>
        /// A bool defaults to false, so a flag that is never set is sent as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool ForceFlatList;

        /// <summary>
        /// A free-form string. This contract imposes no format on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string AdditionalInfo;

        /// <summary>
        /// OnlyHistory is at Order 3 here but at Order 4 in the WithHistory requests, where
        /// HistoryItems takes Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public bool OnlyHistory;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetListWithHistoryResponse, GetListWithRestrictionResponse and GetSimpleListResponse
        /// carry the same MDOListItem array at the same position, so one handler can process all
        /// four results.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListWithHistory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListWithHistoryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first three members match GetListRequest in name and Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool ForceFlatList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string AdditionalInfo;

        /// <summary>
        /// HistoryItems is inserted at Order 3, which pushes OnlyHistory to Order 4. Adding a
        /// member anywhere but the end shifts every later Order and changes the sequence both ends
        /// expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int[] HistoryItems;

        /// <summary>
        /// This is Order 4 here versus 3 in GetListRequest, so code that copies between the two
        /// types must match fields by name, not by position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public bool OnlyHistory;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListWithHistoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListWithHistoryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same element type as GetListResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListWithRestriction", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListWithRestrictionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Restriction requests have no ForceFlatList or OnlyHistory, so AdditionalInfo moves up to
        /// Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string AdditionalInfo;

        /// <summary>
        /// SearchValue comes last, at Order 2. It is null when unset, and this class neither trims
        /// nor checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string SearchValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListWithRestrictionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetListWithRestrictionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same payload shape as the other MDOListItem array responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectableListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The layout mirrors GetListRequest field for field. Only the wrapper names and the
        /// response item type differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool ForceFlatList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string AdditionalInfo;

        /// <summary>
        /// OnlyHistory is at Order 3, as in GetListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public bool OnlyHistory;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectableListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns SelectableMDOListItem rather than MDOListItem. Every Selectable response and
        /// SetSelected use this element type, so items received here have the type that
        /// SetSelectedRequest.SelectableMDOList takes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithHistory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectableListWithHistoryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Mirrors GetListWithHistoryRequest member for member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool ForceFlatList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string AdditionalInfo;

        /// <summary>
        /// HistoryItems is at Order 3. Both a null array and an empty one can be sent, and neither
        /// is normalised here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int[] HistoryItems;

        /// <summary>
        /// OnlyHistory is at Order 4, matching the MDOListItem history request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public bool OnlyHistory;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithHistoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectableListWithHistoryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same element type as the other Selectable responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithRestriction", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectableListWithRestrictionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Mirrors GetListWithRestrictionRequest: three members and no flags.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string AdditionalInfo;

        /// <summary>
        /// SearchValue is at Order 2, after AdditionalInfo, as in the MDOListItem restriction
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string SearchValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithRestrictionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectableListWithRestrictionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Restricted results in selectable form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableSimpleList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectableSimpleListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The simple requests carry only the list name at Order 0, with no flags, extra info or
        /// history.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableSimpleListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectableSimpleListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Selectable results for the single-parameter request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSimpleList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSimpleListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same one-member body as GetSelectableSimpleListRequest. Only the wrapper name and
        /// the result type differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSimpleListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSimpleListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An MDOListItem array, as in the other non-selectable responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSelected", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetSelectedRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name and AdditionalInfo sit at Orders 0 and 1, as in the restriction requests, and the
        /// submitted items follow at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string AdditionalInfo;

        /// <summary>
        /// The items being submitted, with the same element type that the Selectable responses
        /// return. Nothing here checks whether the array is null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public SelectableMDOListItem[] SelectableMDOList;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSelectedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetSelectedResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply uses the same element type that was sent, placed at Order 0 like every other
        /// response here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;
    }
}
