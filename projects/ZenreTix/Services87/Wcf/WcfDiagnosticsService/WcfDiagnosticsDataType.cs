/*
 * Defines the request message contracts for diagnostics operations, each passing the credentials
 * and time zone headers to SoWcfAuthenticatedRequest. Only GetWebAppUsagesForPeriodRequest carries
 * body data: a date range and a search term. The other five classes have no body members, so each
 * of their messages is an empty wrapper element whose name alone identifies the operation.
 */
using System;
using System.Net.Security;
using System.Security;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDiagnosticsService
{
    /// <summary>
    /// Body elements are written in Order 0 to 2: FromDate, then ToDate, then SearchTerm. Nothing
    /// here checks that FromDate comes before ToDate.
    /// </summary>
    [MessageContract(WrapperName="GetWebAppUsagesForPeriod", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetWebAppUsagesForPeriodRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DateTime is a value type, so a request built with an empty or headers-only constructor
        /// holds DateTime.MinValue for both dates rather than null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public DateTime FromDate;
        
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=1)]
        public DateTime ToDate;
        
        /// <summary>
        /// SearchTerm is a reference and stays null unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=2)]
        public string SearchTerm;
        
        public GetWebAppUsagesForPeriodRequest()
        {
        }
        
        public GetWebAppUsagesForPeriodRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The full constructor assigns all three body values.
        /// </summary>
        public GetWebAppUsagesForPeriodRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DateTime fromDate, DateTime toDate, string searchTerm) : 
                base(soCredentials, timeZone)
        {
            this.FromDate = fromDate;
            this.ToDate = toDate;
            this.SearchTerm = searchTerm;
        }
    }
    
    /// <summary>
    /// Has no body members: the wrapper element is sent empty, and only its name and the headers
    /// identify the request.
    /// </summary>
    [MessageContract(WrapperName="CollectDataAdditions", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CollectDataAdditionsRequest : SoWcfAuthenticatedRequest
    {
        public CollectDataAdditionsRequest()
        {
        }
        
        public CollectDataAdditionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Has the same empty-body shape as CollectDataAdditionsRequest; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName="CollectWinUsage", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CollectWinUsageRequest : SoWcfAuthenticatedRequest
    {
        public CollectWinUsageRequest()
        {
        }
        
        public CollectWinUsageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [MessageContract(WrapperName="CollectWebUsage", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CollectWebUsageRequest : SoWcfAuthenticatedRequest
    {
        public CollectWebUsageRequest()
        {
        }
        
        public CollectWebUsageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// The headers are the only data this message carries.
    /// </summary>
    [MessageContract(WrapperName="CollectTableSizes", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CollectTableSizesRequest : SoWcfAuthenticatedRequest
    {
        public CollectTableSizesRequest()
        {
        }
        
        public CollectTableSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Like the other body-less requests here, it can be built without arguments, but then no
    /// credentials or time zone are passed to the base class.
    /// </summary>
    [MessageContract(WrapperName="ResyncUsers", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class ResyncUsersRequest : SoWcfAuthenticatedRequest
    {
        public ResyncUsersRequest()
        {
        }
        
        public ResyncUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
}
