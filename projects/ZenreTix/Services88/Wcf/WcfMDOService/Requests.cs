/*
 * Defines the request messages for the list operations in this service. Each class derives from
 * SoWcfAuthenticatedRequest and passes its SoCredentialsHeader and SoTimeZoneHeader to the base
 * constructor. The class's own public fields become the body of a wrapped SOAP message: they sit
 * inside one element named by WrapperName and are written in ascending Order. Every class has an
 * empty constructor and a headers-only constructor, and classes with body fields add a third
 * constructor that fills each field. The classes hold no logic and share no state, so each one is
 * created, filled and sent on its own.
 */
using System.ServiceModel;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfMDOService
{
    /// <summary>
    /// IsWrapped places the four body fields as children of one GetList element. That element and
    /// every field use the same namespace literal. Changing WrapperName or any namespace string
    /// changes the qualified XML names on the wire, so client and service must change together.
    /// </summary>
    [MessageContract(WrapperName = "GetList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool ForceFlatList;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string AdditionalInfo;

        /// <summary>
        /// The Order values 0 to 3 fix the element sequence as Name, ForceFlatList, AdditionalInfo,
        /// OnlyHistory. Changing these numbers reorders the elements in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public bool OnlyHistory;
    
        /// <summary>
        /// The base class's parameterless constructor runs implicitly, so no credentials or time
        /// zone are given here. Name and AdditionalInfo stay null and both flags stay false.
        /// </summary>
        public GetListRequest()
        {
        }

        /// <summary>
        /// Gives only the two headers to the base class. The body fields keep their defaults (null
        /// strings, false flags) until they are assigned directly.
        /// </summary>
        public GetListRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The headers reach the base constructor before this body runs.
        /// </summary>
        public GetListRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string name, 
                    bool forceFlatList, 
                    string additionalInfo, 
                    bool onlyHistory) : 
                base(soCredentials, timeZone)
        {
            // Each argument is copied unchanged into the field of the same name. Nothing is
            // validated, so a null or empty name is kept as is.
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            this.OnlyHistory = onlyHistory;
        }
    }

    /// <summary>
    /// Has the same fields as GetListRequest plus a HistoryItems array, inside a GetListWithHistory
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListWithHistoryRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool ForceFlatList;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string AdditionalInfo;

        /// <summary>
        /// HistoryItems takes Order 3, which moves OnlyHistory to Order 4. The two list requests
        /// therefore diverge after AdditionalInfo: GetList ends with OnlyHistory, while this class
        /// ends with HistoryItems, then OnlyHistory.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public int[] HistoryItems;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public bool OnlyHistory;
    
        public GetListWithHistoryRequest()
        {
        }

        public GetListWithHistoryRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetListWithHistoryRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string name, 
                    bool forceFlatList, 
                    string additionalInfo, 
                    int[] historyItems, 
                    bool onlyHistory) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.ForceFlatList = forceFlatList;
            this.AdditionalInfo = additionalInfo;
            // Stores the caller's array reference, not a copy. Changes the caller makes to that
            // array after construction show up in this request.
            this.HistoryItems = historyItems;
            this.OnlyHistory = onlyHistory;
        }
    }

    /// <summary>
    /// Drops ForceFlatList and OnlyHistory and adds SearchValue. Its three body elements are Name,
    /// AdditionalInfo and SearchValue, at Orders 0 to 2.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithRestriction", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListWithRestrictionRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string AdditionalInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string SearchValue;
    
        public GetListWithRestrictionRequest()
        {
        }

        public GetListWithRestrictionRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetListWithRestrictionRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string name, 
                    string additionalInfo, 
                    string searchValue) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
            this.AdditionalInfo = additionalInfo;
            this.SearchValue = searchValue;
        }
    }

    /// <summary>
    /// Carries only a Name. GetSelectableSimpleListRequest and GetListIdByListNameRequest below
    /// have an identical body and, within these classes, differ only by WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetSimpleList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSimpleListRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Name;
    
        public GetSimpleListRequest()
        {
        }

        public GetSimpleListRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetSimpleListRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// Sends ListName followed by Id inside a GetListItem wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListItemRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string ListName;

        /// <summary>
        /// Id is a value type, so an instance built without the full constructor carries 0 for it
        /// rather than an unset value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Id;
    
        public GetListItemRequest()
        {
        }

        public GetListItemRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetListItemRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string listName, 
                    int id) : 
                base(soCredentials, timeZone)
        {
            this.ListName = listName;
            this.Id = id;
        }
    }

    /// <summary>
    /// Has no body members, so the GetListNames wrapper has no child elements. Its only inputs are
    /// the two headers passed to the base class.
    /// </summary>
    [MessageContract(WrapperName = "GetListNames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListNamesRequest : SoWcfAuthenticatedRequest
    {
        public GetListNamesRequest()
        {
        }

        public GetListNamesRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Has the same single Name field as GetSimpleListRequest, but is wrapped as
    /// GetListIdByListName.
    /// </summary>
    [MessageContract(WrapperName = "GetListIdByListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListIdByListNameRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Name;
    
        public GetListIdByListNameRequest()
        {
        }

        public GetListIdByListNameRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetListIdByListNameRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// Has the same single Name field again, wrapped as GetSelectableSimpleList.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableSimpleList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSelectableSimpleListRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Name;
    
        public GetSelectableSimpleListRequest()
        {
        }

        public GetSelectableSimpleListRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetSelectableSimpleListRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string name) : 
                base(soCredentials, timeZone)
        {
            // Assigned after the base constructor has taken the headers.
            this.Name = name;
        }
    }
}
