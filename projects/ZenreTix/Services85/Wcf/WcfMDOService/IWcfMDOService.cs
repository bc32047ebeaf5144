/*
 * Defines the wrapped request message contracts for the MDO list operations. Each class names one
 * body wrapper element in a fixed namespace and lists its fields as ordered body members, while
 * credentials and time zone go to the SoWcfAuthenticatedRequest base constructor. Every class
 * offers three constructors: an empty one that leaves all body members at their defaults, one that
 * passes only the two headers to the base, and one that also fills each body member. The
 * list-reading contracts come in plain and Selectable pairs with matching fields, and
 * SetSelectedRequest carries an array of SelectableMDOListItem values.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfMDOService
{
    /// <summary>
    /// IsWrapped = true puts all body members inside one element named GetList in the given
    /// namespace, so changing the wrapper name or namespace changes the XML element the peer has to
    /// read.
    /// </summary>
    [MessageContract(WrapperName = "GetList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes the element sequence inside the wrapper: Name, ForceFlatList,
        /// AdditionalInfo, then OnlyHistory for Orders 0 to 3. Renumbering or reordering changes
        /// the serialized layout, not just the class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool ForceFlatList;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string AdditionalInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public bool OnlyHistory;

        /// <summary>
        /// Leaves Name and AdditionalInfo null and both flags false until they are assigned.
        /// </summary>
        public GetListRequest() { }

        /// <summary>
        /// Hands only the two headers to the base constructor; every body member keeps its default
        /// value.
        /// </summary>
        public GetListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Copies each argument into the field of the same name without any checks, so null strings
        /// are stored as given.
        /// </summary>
        public GetListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
            : base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            this.OnlyHistory = onlyHistory;
        }
    }

    /// <summary>
    /// Same fields as GetListRequest plus HistoryItems, which takes Order 3 and pushes OnlyHistory
    /// to Order 4, so the two contracts do not share a wire layout even though most names match.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListWithHistoryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool ForceFlatList;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string AdditionalInfo;

        /// <summary>
        /// Unset, this stays null; the constructor accepts null, empty or filled arrays alike.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public int[] HistoryItems;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public bool OnlyHistory;

        public GetListWithHistoryRequest() { }

        public GetListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
            : base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            // The array reference is stored, not copied, so changes the caller makes to the array
            // after construction show up in this request.
            this.HistoryItems = historyItems;
            this.OnlyHistory = onlyHistory;
        }
    }

    /// <summary>
    /// Unlike GetList, this contract has no ForceFlatList or OnlyHistory flag; SearchValue follows
    /// AdditionalInfo at Order 2.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithRestriction", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListWithRestrictionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string AdditionalInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string SearchValue;

        public GetListWithRestrictionRequest() { }

        public GetListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string additionalInfo, string searchValue)
            : base(soCredentials, timeZone)
        {
            this.Name = name;
            this.AdditionalInfo = additionalInfo;
            this.SearchValue = searchValue;
        }
    }

    /// <summary>
    /// Carries only the list Name, so the wrapper holds a single element.
    /// </summary>
    [MessageContract(WrapperName = "GetSimpleList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSimpleListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        public GetSimpleListRequest() { }

        public GetSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) 
            : base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// Points at one item by list name and Id. Id is an int, so a request built with the
    /// parameterless constructor holds 0 for it unless Id is set.
    /// </summary>
    [MessageContract(WrapperName = "GetListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListItemRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string ListName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int Id;

        public GetListItemRequest() { }

        public GetListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string listName, int id)
            : base(soCredentials, timeZone)
        {
            this.ListName = listName;
            this.Id = id;
        }
    }

    /// <summary>
    /// Has no body members, so the wrapper element is empty and the request holds nothing beyond
    /// what the base class holds.
    /// </summary>
    [MessageContract(WrapperName = "GetListNames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListNamesRequest : SoWcfAuthenticatedRequest
    {
        public GetListNamesRequest() { }

        public GetListNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Takes the list Name alone, with the same single-member shape as GetSimpleListRequest but
    /// under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetListIdByListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListIdByListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        public GetListIdByListNameRequest() { }

        public GetListIdByListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetListIdByListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name)
            : base(soCredentials, timeZone) 
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// Selectable counterpart of GetSimpleListRequest, with the same single Name member at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableSimpleList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectableSimpleListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        public GetSelectableSimpleListRequest() { }

        public GetSelectableSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetSelectableSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) 
            : base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// Matches GetListWithRestrictionRequest field for field and order for order; only the wrapper
    /// name differs.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableListWithRestriction", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectableListWithRestrictionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string AdditionalInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string SearchValue;

        public GetSelectableListWithRestrictionRequest() { }

        public GetSelectableListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetSelectableListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string additionalInfo, string searchValue)
            : base(soCredentials, timeZone) 
        {
            this.Name = name;
            this.AdditionalInfo = additionalInfo;
            this.SearchValue = searchValue;
        }
    }

    /// <summary>
    /// Matches GetListWithHistoryRequest, including OnlyHistory at Order 4 after HistoryItems.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableListWithHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectableListWithHistoryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool ForceFlatList;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string AdditionalInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public int[] HistoryItems;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public bool OnlyHistory;

        public GetSelectableListWithHistoryRequest() { }

        public GetSelectableListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetSelectableListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
            : base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            // As with the plain history request, the caller's array reference is kept as is rather
            // than copied.
            this.HistoryItems = historyItems;
            this.OnlyHistory = onlyHistory;
        }
    }

    /// <summary>
    /// Matches GetListRequest; OnlyHistory stays at Order 3 here because this contract has no
    /// HistoryItems member.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectableListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool ForceFlatList;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string AdditionalInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public bool OnlyHistory;

        public GetSelectableListRequest() { }

        public GetSelectableListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetSelectableListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
            : base(soCredentials, timeZone) 
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            this.OnlyHistory = onlyHistory;
        }
    }

    /// <summary>
    /// Sends a whole array of SelectableMDOListItem values together with Name and AdditionalInfo
    /// under the SetSelected wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetSelected", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetSelectedRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string AdditionalInfo;

        /// <summary>
        /// The element type SelectableMDOListItem must itself be serializable for this contract to
        /// be written or read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public SelectableMDOListItem[] SelectableMDOList;

        public SetSelectedRequest() { }

        public SetSelectedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }


        public SetSelectedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList)
            : base(soCredentials, timeZone)
        {
            this.Name = name;
            this.AdditionalInfo = additionalInfo;
            // Stores the array reference unchanged; null or empty arrays pass through without
            // checks.
            this.SelectableMDOList = selectableMDOList;
        }
    }
}
