/*
 * Defines the request messages for the view-state operations in this service. Some carry one
 * History object or an array of them. Some carry a history name paired with an integer id. Others
 * carry one name, an array of names, an array of HistoryRequest objects, an integer length, or
 * nothing beyond the headers. As in the list requests, each class inherits from
 * SoWcfAuthenticatedRequest and forwards the credentials and time zone headers to its base
 * constructor. WCF writes each class's public fields in ascending Order inside a wrapper element
 * named by WrapperName, all in one shared namespace. The classes hold no logic and share no state;
 * each is built, filled and sent independently.
 */
using System.ServiceModel;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfViewStateService
{
    /// <summary>
    /// Carries exactly one History object under a SaveCurrent wrapper. SaveCurrentsRequest further
    /// down sends an array of the same type instead.
    /// </summary>
    [MessageContract(WrapperName = "SaveCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCurrentRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History Current;
    
        public SaveCurrentRequest()
        {
        }

        /// <summary>
        /// Only the headers are set here; Current stays null until assigned.
        /// </summary>
        public SaveCurrentRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveCurrentRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services88.History current) : 
                base(soCredentials, timeZone)
        {
            // Keeps the reference passed in rather than copying the History object. Changes to
            // that object before serialization appear in the request.
            this.Current = current;
        }
    }

    /// <summary>
    /// Writes HistoryName, then Id. GetPreviousCurrentRequest and DeleteHistoryRequest use the same
    /// two fields with the same Orders, so only WrapperName separates the three bodies.
    /// </summary>
    [MessageContract(WrapperName = "GetNextCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetNextCurrentRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string HistoryName;

        /// <summary>
        /// As an int, Id is 0 whenever only the parameterless or headers-only constructor is used,
        /// and that 0 is what the message carries.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Id;
    
        public GetNextCurrentRequest()
        {
        }

        public GetNextCurrentRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetNextCurrentRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string historyName, 
                    int id) : 
                base(soCredentials, timeZone)
        {
            // Body fields are assigned after the base constructor has received the headers, so one
            // call sets everything. Nothing here rejects an empty name or a negative id.
            this.HistoryName = historyName;
            this.Id = id;
        }
    }

    /// <summary>
    /// Has the same body shape as GetNextCurrentRequest, wrapped as GetPreviousCurrent.
    /// </summary>
    [MessageContract(WrapperName = "GetPreviousCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreviousCurrentRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string HistoryName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Id;
    
        public GetPreviousCurrentRequest()
        {
        }

        public GetPreviousCurrentRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetPreviousCurrentRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string historyName, 
                    int id) : 
                base(soCredentials, timeZone)
        {
            // The values are copied without any check, as in the other two name-and-id requests.
            this.HistoryName = historyName;
            this.Id = id;
        }
    }

    /// <summary>
    /// Has the same HistoryName and Id pair, wrapped as DeleteHistory.
    /// </summary>
    [MessageContract(WrapperName = "DeleteHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteHistoryRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string HistoryName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Id;
    
        public DeleteHistoryRequest()
        {
        }

        public DeleteHistoryRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public DeleteHistoryRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string historyName, 
                    int id) : 
                base(soCredentials, timeZone)
        {
            // Neither value is validated, so a null name or an id of 0 is kept as given.
            this.HistoryName = historyName;
            this.Id = id;
        }
    }

    /// <summary>
    /// Has no body members, so the GetHistories wrapper is empty. The headers passed to the base
    /// class are the only data this request carries.
    /// </summary>
    [MessageContract(WrapperName = "GetHistories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetHistoriesRequest : SoWcfAuthenticatedRequest
    {
        public GetHistoriesRequest()
        {
        }

        public GetHistoriesRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Carries a single HistoryName. GetHistoriesByNamesRequest below takes an array of names in
    /// the same position.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoriesByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetHistoriesByNameRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string HistoryName;
    
        public GetHistoriesByNameRequest()
        {
        }

        public GetHistoriesByNameRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetHistoriesByNameRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string historyName) : 
                base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
        }
    }

    [MessageContract(WrapperName = "GetHistoriesByNames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetHistoriesByNamesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The array is sent in the order the caller built it, including any duplicates or null
        /// entries. This class neither sorts nor filters it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] HistoryNames;
    
        public GetHistoriesByNamesRequest()
        {
        }

        public GetHistoriesByNamesRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetHistoriesByNamesRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string[] historyNames) : 
                base(soCredentials, timeZone)
        {
            // Stores the array reference itself, so later edits by the caller are reflected here.
            this.HistoryNames = historyNames;
        }
    }

    /// <summary>
    /// Pairs one HistoryName at Order 0 with a History array at Order 1, so the name is written
    /// before the entries.
    /// </summary>
    [MessageContract(WrapperName = "SaveHistories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveHistoriesRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string HistoryName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ZenreTix.Services88.History[] History;
    
        public SaveHistoriesRequest()
        {
        }

        public SaveHistoriesRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveHistoriesRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    string historyName, 
                    ZenreTix.Services88.History[] history) : 
                base(soCredentials, timeZone)
        {
            // Both values are stored as given. The array is shared with the caller, not copied.
            this.HistoryName = historyName;
            this.History = history;
        }
    }

    /// <summary>
    /// Has no body members, so the headers are the whole input of a GetHistoryLengthPrefValue
    /// request.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoryLengthPrefValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetHistoryLengthPrefValueRequest : SoWcfAuthenticatedRequest
    {
        public GetHistoryLengthPrefValueRequest()
        {
        }

        public GetHistoryLengthPrefValueRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SetHistoryLengthPrefValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetHistoryLengthPrefValueRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Length is a plain int with no range check. The two shorter constructors leave it 0, and
        /// 0 is sent unless it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Length;
    
        public SetHistoryLengthPrefValueRequest()
        {
        }

        public SetHistoryLengthPrefValueRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SetHistoryLengthPrefValueRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    int length) : 
                base(soCredentials, timeZone)
        {
            // Any int is accepted, including zero and negative values.
            this.Length = length;
        }
    }

    /// <summary>
    /// Array counterpart of SaveCurrentRequest: Currents holds History objects as its only body
    /// member, inside a SaveCurrents wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SaveCurrents", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCurrentsRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History[] Currents;
    
        public SaveCurrentsRequest()
        {
        }

        public SaveCurrentsRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveCurrentsRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services88.History[] currents) : 
                base(soCredentials, timeZone)
        {
            // The array reference is kept, so the request reflects the caller's array as it is at
            // send time.
            this.Currents = currents;
        }
    }

    [MessageContract(WrapperName = "GetHistoriesByNamesAndIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetHistoriesByNamesAndIdsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Requests is the only body member. The content of each element is defined by the
        /// HistoryRequest type, not by this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.HistoryRequest[] Requests;
    
        public GetHistoriesByNamesAndIdsRequest()
        {
        }

        public GetHistoriesByNamesAndIdsRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetHistoriesByNamesAndIdsRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services88.HistoryRequest[] requests) : 
                base(soCredentials, timeZone)
        {
            // Assigned without a null or empty check; a null array stays null in the request.
            this.Requests = requests;
        }
    }
}
