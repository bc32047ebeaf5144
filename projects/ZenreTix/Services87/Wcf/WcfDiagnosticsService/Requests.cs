/*
 * Defines the request message contracts for the diagnostics operations. Each class is one wrapped
 * SOAP body whose element name is its WrapperName and whose child elements are the fields marked
 * MessageBodyMember, written in their Order values. Every class derives from
 * SoWcfAuthenticatedRequest and passes the credentials and time zone headers it is given on to
 * that base, so a caller builds a request from both headers plus the body values. No constructor
 * checks or transforms its inputs; each one stores the arguments as given.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDiagnosticsService
{
    /// <summary>
    /// FlushCaches and GetCacheNames declare no body members, so their wrapper element is sent
    /// empty and any other request data comes from the base class.
    /// </summary>
    [MessageContract(WrapperName = "FlushCaches", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class FlushCachesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Calls the base parameterless constructor, so no headers are passed on; use the
        /// two-argument form to supply them.
        /// </summary>
        public FlushCachesRequest()
        {
        }

        public FlushCachesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetCacheNames", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetCacheNamesRequest : SoWcfAuthenticatedRequest
    {
        public GetCacheNamesRequest()
        {
        }

        public GetCacheNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "FlushCachesByName", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class FlushCachesByNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null by default, and nothing here limits its length or rejects empty or repeated names.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string[] CacheNames;

        public FlushCachesByNameRequest()
        {
        }

        public FlushCachesByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public FlushCachesByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] cacheNames)
            : base(soCredentials, timeZone)
        {
            // Only the array reference is assigned, so later changes to the caller's array show
            // through CacheNames.
            CacheNames = cacheNames;
        }
    }

    [MessageContract(WrapperName = "LogViewState", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class LogViewStateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as a single string element; null is allowed by the field type, and no length or
        /// format is enforced here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ViewState;

        public LogViewStateRequest()
        {
        }

        public LogViewStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public LogViewStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string viewState)
            : base(soCredentials, timeZone)
        {
            ViewState = viewState;
        }
    }

    [MessageContract(WrapperName = "ChangeLogSettings", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ChangeLogSettingsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The eight flags occupy Order 0 through 7, and the full constructor takes its parameters
        /// in that same sequence; keep the two aligned when adding a flag, because swapped bool
        /// arguments still compile.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool LogWarning;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool LogInformation;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool LogSuccessAudit;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public bool LogFailureAudit;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public bool LogToEventLog;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public bool LogToZenreTix;

        /// <summary>
        /// LogToFile and LogToTrace follow at Order 6 and 7; changing any Order value changes the
        /// element sequence that clients built against this contract expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 6)]
		public bool LogToFile;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 7)]
		public bool LogToTrace;


        public ChangeLogSettingsRequest()
        {
        }

        /// <summary>
        /// Leaves all eight flags false, so unless fields are set afterwards the body carries eight
        /// false values.
        /// </summary>
        public ChangeLogSettingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ChangeLogSettingsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            bool logWarning,
            bool logInformation,
            bool logSuccessAudit,
            bool logFailureAudit,
            bool logToEventLog,
            bool logToZenreTix,
            bool logToFile,
            bool logToTrace)
            : base(soCredentials, timeZone)
        {
            LogWarning = logWarning;
            LogInformation = logInformation;
            LogSuccessAudit = logSuccessAudit;
            LogFailureAudit = logFailureAudit;
            LogToEventLog = logToEventLog;
            LogToZenreTix = logToZenreTix;
			LogToFile = logToFile;
			LogToTrace = logToTrace;
		}
    }

    [MessageContract(WrapperName = "AddWebAppUsage", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class AddWebAppUsageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless set; the constructor stores the caller's array reference rather than a copy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WebAppUsage[] WebAppUsages;

        public AddWebAppUsageRequest()
        {
        }

        public AddWebAppUsageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public AddWebAppUsageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WebAppUsage[] webAppUsages)
            : base(soCredentials, timeZone)
        {
            WebAppUsages = webAppUsages;
        }
    }

    [MessageContract(WrapperName = "WebAppUsageExistsInPeriod", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class WebAppUsageExistsInPeriodRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With the two-header constructor, AssociateId stays 0, ViewState null and FromDate
        /// DateTime.MinValue, and those defaults are what is sent unless the fields are assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ViewState;

        /// <summary>
        /// Stored exactly as passed; this class applies no Kind or time zone conversion to it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime FromDate;

        public WebAppUsageExistsInPeriodRequest()
        {
        }

        public WebAppUsageExistsInPeriodRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Arguments are assigned in the same sequence as their Order attributes: AssociateId,
        /// ViewState, FromDate.
        /// </summary>
        public WebAppUsageExistsInPeriodRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string viewState, DateTime fromDate)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            ViewState = viewState;
            FromDate = fromDate;
        }
    }
}
