/*
 * Defines wrapped request message contracts for the diagnostics operations, in the same pattern.
 * Each class names its wrapper element, derives from SoWcfAuthenticatedRequest and passes the
 * credentials and time zone arguments to its base constructor. Seven of the fourteen classes
 * declare no body members and have only two constructors, so their wrapper element is empty. The
 * other seven add ordered body fields (cache name arrays, a view state string, eight logging
 * flags, usage records, dates and a search term) and a third constructor that assigns every field
 * from its arguments.
 */
namespace ZenreTix.Services88.Wcf.WcfDiagnosticsService
{

    /// <summary>
    /// Has no MessageBodyMember fields, so the GetCacheNames wrapper carries nothing inside it. The
    /// only state this request holds is whatever the base class keeps from its constructor
    /// arguments.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCacheNames", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCacheNamesRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves all state to the base parameterless constructor, since this class has no fields
        /// of its own to set.
        /// </summary>
        public GetCacheNamesRequest()
        {
        }

        /// <summary>
        /// This is the only way to supply credentials and a time zone at construction. There is no
        /// third constructor because there are no body fields.
        /// </summary>
        public GetCacheNamesRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "FlushCachesByName", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FlushCachesByNameRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// CacheNames is the only body element, at Order 0. Null or empty arrays are kept as given,
        /// because nothing here validates them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public string[] CacheNames;

        public FlushCachesByNameRequest()
        {
        }

        public FlushCachesByNameRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public FlushCachesByNameRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] cacheNames) : 
                base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference rather than a copy, so edits to that array after
            // construction change what this request holds.
            this.CacheNames = cacheNames;
        }
    }

    /// <summary>
    /// Has the same body shape as FlushCachesByNameRequest, a string array at Order 0, but under
    /// the GetCacheState wrapper, so the two classes cannot be told apart by their fields alone.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCacheState", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCacheStateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public string[] CacheNames;

        public GetCacheStateRequest()
        {
        }

        public GetCacheStateRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetCacheStateRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] cacheNames) : 
                base(soCredentials, timeZone)
        {
            this.CacheNames = cacheNames;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "LogViewState", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class LogViewStateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// ViewState is a single string at Order 0 and may be null. This class never inspects its
        /// contents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public string ViewState;

        public LogViewStateRequest()
        {
        }

        public LogViewStateRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public LogViewStateRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string viewState) : 
                base(soCredentials, timeZone)
        {
            this.ViewState = viewState;
        }
    }

    /// <summary>
    /// Carries eight independent bool flags in one wrapper. Because each is a bool, a flag that no
    /// constructor sets is false rather than absent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangeLogSettings", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeLogSettingsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The Order values 0 to 7 fix the element sequence. Reordering them or reusing a number
        /// changes the body layout that callers and the service must agree on.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool LogWarning;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 1)]
        public bool LogInformation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 2)]
        public bool LogSuccessAudit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 3)]
        public bool LogFailureAudit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 4)]
        public bool LogToEventLog;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 5)]
        public bool LogToZenreTix;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 6)]
        public bool LogToFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 7)]
        public bool LogToTrace;

        /// <summary>
        /// Every flag starts false, so a request built this way holds false for all eight settings
        /// unless fields are assigned afterwards.
        /// </summary>
        public ChangeLogSettingsRequest()
        {
        }

        /// <summary>
        /// Sets only the base state. All eight flags remain false.
        /// </summary>
        public ChangeLogSettingsRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The two base arguments come first, then the flags in the same sequence as their Order.
        /// For example, passing true only in the fifth flag position sets LogToEventLog (Order 4)
        /// and leaves the other seven false.
        /// </summary>
        public ChangeLogSettingsRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    bool logWarning, 
                    bool logInformation, 
                    bool logSuccessAudit, 
                    bool logFailureAudit, 
                    bool logToEventLog, 
                    bool logToZenreTix, 
                    bool logToFile, 
                    bool logToTrace) : 
                base(soCredentials, timeZone)
        {
            // Each assignment copies one argument straight into its matching field with no
            // cross-check, so any combination of the eight values is accepted.
            this.LogWarning = logWarning;
            this.LogInformation = logInformation;
            this.LogSuccessAudit = logSuccessAudit;
            this.LogFailureAudit = logFailureAudit;
            this.LogToEventLog = logToEventLog;
            this.LogToZenreTix = logToZenreTix;
            this.LogToFile = logToFile;
            this.LogToTrace = logToTrace;
        }
    }

    /// <summary>
    /// The four Collect requests share one shape: no body fields and only the two constructors.
    /// They differ only in the wrapper element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CollectDataAdditions", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CollectDataAdditionsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        public CollectDataAdditionsRequest()
        {
        }

        public CollectDataAdditionsRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Identical to CollectDataAdditionsRequest apart from the CollectWinUsage wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CollectWinUsage", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CollectWinUsageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        public CollectWinUsageRequest()
        {
        }

        public CollectWinUsageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CollectWebUsage", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CollectWebUsageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        public CollectWebUsageRequest()
        {
        }

        public CollectWebUsageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Another bodiless request. Constructing it with the parameterless constructor leaves even the
    /// base state unset.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CollectTableSizes", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CollectTableSizesRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        public CollectTableSizesRequest()
        {
        }

        public CollectTableSizesRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Like the Collect requests, it has no body. The ResyncUsers wrapper name is all that
    /// distinguishes it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ResyncUsers", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ResyncUsersRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        public ResyncUsersRequest()
        {
        }

        public ResyncUsersRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Also has no body. Only the PerformTasksAfterUpgrade wrapper name and the base state go with
    /// it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PerformTasksAfterUpgrade", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class PerformTasksAfterUpgradeRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        public PerformTasksAfterUpgradeRequest()
        {
        }

        public PerformTasksAfterUpgradeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddWebAppUsage", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddWebAppUsageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Holds a WebAppUsage array at Order 0, stored by reference with no null or length check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public WebAppUsage[] WebAppUsages;

        public AddWebAppUsageRequest()
        {
        }

        public AddWebAppUsageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the two base arguments on and then stores webAppUsages unchanged.
        /// </summary>
        public AddWebAppUsageRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    WebAppUsage[] webAppUsages) : 
                base(soCredentials, timeZone)
        {
            this.WebAppUsages = webAppUsages;
        }
    }

    /// <summary>
    /// Has three body fields at Orders 0, 1 and 2. It carries one date, FromDate, and no end date.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "WebAppUsageExistsInPeriod", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class WebAppUsageExistsInPeriodRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;
        
        /// <summary>
        /// Order 1 places ViewState between AssociateId and FromDate. A null string is kept as
        /// given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 1)]
        public string ViewState;
        
        /// <summary>
        /// A DateTime is a value type: left unassigned it is DateTime.MinValue, not null, so a
        /// request built without this argument still holds a date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 2)]
        public System.DateTime FromDate;

        public WebAppUsageExistsInPeriodRequest()
        {
        }

        public WebAppUsageExistsInPeriodRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The arguments follow field Order: associateId, then viewState, then fromDate.
        /// </summary>
        public WebAppUsageExistsInPeriodRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int associateId, 
                    string viewState, 
                    System.DateTime fromDate) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.ViewState = viewState;
            this.FromDate = fromDate;
        }
    }

    /// <summary>
    /// Unlike WebAppUsageExistsInPeriodRequest, this request carries both ends of a range, FromDate
    /// then ToDate, plus a SearchTerm string at Order 2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetWebAppUsagesForPeriod", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetWebAppUsagesForPeriodRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public System.DateTime FromDate;
        
        /// <summary>
        /// There is no check here that ToDate is on or after FromDate, so a reversed range is
        /// stored as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 1)]
        public System.DateTime ToDate;
        
        /// <summary>
        /// SearchTerm may be null or empty, and the request keeps it unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 2)]
        public string SearchTerm;

        public GetWebAppUsagesForPeriodRequest()
        {
        }

        public GetWebAppUsagesForPeriodRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetWebAppUsagesForPeriodRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    System.DateTime fromDate, 
                    System.DateTime toDate, 
                    string searchTerm) : 
                base(soCredentials, timeZone)
        {
            // Stores the three arguments in field Order. Because fromDate and toDate are both
            // DateTime, a caller who swaps them gets a swapped range with no compile error.
            this.FromDate = fromDate;
            this.ToDate = toDate;
            this.SearchTerm = searchTerm;
        }
    }
}
