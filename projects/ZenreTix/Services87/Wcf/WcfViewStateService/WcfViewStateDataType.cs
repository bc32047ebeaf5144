/*
 * Defines the request message contracts for reading and saving stored History entries. Lookups
 * come in several forms: one entry by numeric id, the current entry for a name, the next or
 * previous entry relative to a name and id, all entries, or the entries for one or for several
 * names. Writes either save a single History object or save a History array under a name, and a
 * delete takes a name and an id. Each class hands the credentials and time zone headers to
 * SoWcfAuthenticatedRequest and exposes its body values as public fields. Callers use either the
 * full constructor or set the fields after using a shorter one.
 */
using System.Net.Security;
using System.Security;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfViewStateService
{
    /// <summary>
    /// HistoryId is the only body element, and the GetHistory wrapper name selects the operation.
    /// </summary>
    [MessageContract(WrapperName="GetHistory", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetHistoryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public int HistoryId;
        
        public GetHistoryRequest()
        {
        }
        
        /// <summary>
        /// Leaves HistoryId at 0.
        /// </summary>
        public GetHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int historyId) : 
                base(soCredentials, timeZone)
        {
            this.HistoryId = historyId;
        }
    }
    
    /// <summary>
    /// Identifies the entry by a name string rather than a numeric id; HistoryName stays null when
    /// only the headers-only constructor is used.
    /// </summary>
    [MessageContract(WrapperName="GetCurrent", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetCurrentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public string HistoryName;
        
        public GetCurrentRequest()
        {
        }
        
        public GetCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName) : 
                base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
        }
    }
    
    /// <summary>
    /// Sends a whole History object as its single body element, so the element's inner shape comes
    /// from the History type, not from this class.
    /// </summary>
    [MessageContract(WrapperName="SaveCurrent", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveCurrentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public History Current;
        
        public SaveCurrentRequest()
        {
        }
        
        public SaveCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, History current) : 
                base(soCredentials, timeZone)
        {
            // Stores the reference, not a copy, so changes made to the same History object before
            // sending are included.
            this.Current = current;
        }
    }
    
    /// <summary>
    /// The body order is HistoryName, then Id (Order 0, 1). GetPreviousCurrentRequest and
    /// DeleteHistoryRequest use the same pair in the same order, so only the wrapper name tells
    /// these three messages apart.
    /// </summary>
    [MessageContract(WrapperName="GetNextCurrent", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetNextCurrentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public string HistoryName;
        
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=1)]
        public int Id;
        
        public GetNextCurrentRequest()
        {
        }
        
        public GetNextCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// With the headers-only constructor instead, HistoryName is null and Id is 0.
        /// </summary>
        public GetNextCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName, int id) : 
                base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
            this.Id = id;
        }
    }
    
    /// <summary>
    /// Mirrors GetNextCurrentRequest with the same two body members; swapping the wrapper names
    /// between the two would route each request to the other operation.
    /// </summary>
    [MessageContract(WrapperName="GetPreviousCurrent", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPreviousCurrentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public string HistoryName;
        
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=1)]
        public int Id;
        
        public GetPreviousCurrentRequest()
        {
        }
        
        public GetPreviousCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetPreviousCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName, int id) : 
                base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
            this.Id = id;
        }
    }
    
    /// <summary>
    /// Uses the same name-plus-id body as the next and previous requests; the wrapper name alone
    /// distinguishes this message from those lookups.
    /// </summary>
    [MessageContract(WrapperName="DeleteHistory", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteHistoryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public string HistoryName;
        
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=1)]
        public int Id;
        
        public DeleteHistoryRequest()
        {
        }
        
        public DeleteHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName, int id) : 
                base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
            this.Id = id;
        }
    }
    
    /// <summary>
    /// Has no body members, so the request is just the empty GetHistories wrapper plus the headers.
    /// </summary>
    [MessageContract(WrapperName="GetHistories", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetHistoriesRequest : SoWcfAuthenticatedRequest
    {
        public GetHistoriesRequest()
        {
        }
        
        public GetHistoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Sends a single name; compare GetHistoriesByNamesRequest, which sends an array of names
    /// instead.
    /// </summary>
    [MessageContract(WrapperName="GetHistoriesByName", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetHistoriesByNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public string HistoryName;
        
        public GetHistoriesByNameRequest()
        {
        }
        
        public GetHistoriesByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetHistoriesByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName) : 
                base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
        }
    }
    
    [MessageContract(WrapperName="GetHistoriesByNames", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetHistoriesByNamesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Each name becomes an item of one array element. The array is stored as given and may be
        /// null or empty, and neither case is checked here.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public string[] HistoryNames;
        
        public GetHistoriesByNamesRequest()
        {
        }
        
        public GetHistoriesByNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetHistoriesByNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] historyNames) : 
                base(soCredentials, timeZone)
        {
            this.HistoryNames = historyNames;
        }
    }
    
    /// <summary>
    /// Carries two body members in Order 0 then 1: the name, then the History array.
    /// </summary>
    [MessageContract(WrapperName="SaveHistories", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveHistoriesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public string HistoryName;
        
        /// <summary>
        /// The field shares its name with its element type History. It is an array and stays null
        /// until it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=1)]
        public History[] History;
        
        public SaveHistoriesRequest()
        {
        }
        
        public SaveHistoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the name and the caller's History array reference without copying either.
        /// </summary>
        public SaveHistoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName, History[] history) : 
                base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
            this.History = history;
        }
    }
}
