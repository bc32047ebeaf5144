/*
 * Defines two wrapped WCF request messages for fetching an archive list by columns, both derived
 * from SoWcfAuthenticatedRequest. They carry the same eight body members in the same order. The
 * second class appends a Context string as a ninth member at Order 8, so the first eight elements
 * line up in both messages. Each class has an empty constructor, a headers-only constructor that
 * passes credentials and time zone to the base, and a full constructor that copies every argument
 * into its matching field.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    /// All eight body members are plain strings and ints. This class sends them as given and does
    /// no parsing, splitting or checking of them.
    /// </summary>
    [MessageContract(WrapperName="GetArchiveListByColumnsWithHeader2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetArchiveListByColumnsWithHeader2Request : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 makes ProviderName the first element in the wrapper. The Order values from 0 to
        /// 7 fix the element sequence independently of where the fields are declared.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Columns;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string SortOrder;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Restriction;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string Entities;
        
        /// <summary>
        /// Page and PageSize default to 0 when unset. No range check exists here, so negative
        /// values are sent unchanged.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int Page;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int PageSize;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public string Options;
        
        public GetArchiveListByColumnsWithHeader2Request()
        {
        }
        
        /// <summary>
        /// With this constructor the five strings and Options stay null and Page and PageSize stay
        /// 0 until they are set.
        /// </summary>
        public GetArchiveListByColumnsWithHeader2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The parameters come in the same sequence as the Order values, 0 through 7, which makes
        /// it easy to check that each argument lands in the right field.
        /// </summary>
        public GetArchiveListByColumnsWithHeader2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options) : 
                base(soCredentials, timeZone)
        {
            this.ProviderName = providerName;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
            this.Options = options;
        }
    }
    
    /// <summary>
    /// Has the same members as GetArchiveListByColumnsWithHeader2Request plus a Context string.
    /// </summary>
    [MessageContract(WrapperName="GetArchiveListByColumnsWithHeaderWithContext2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetArchiveListByColumnsWithHeaderWithContext2Request : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Columns;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string SortOrder;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Restriction;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string Entities;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int Page;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int PageSize;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public string Options;
        
        /// <summary>
        /// Order 8 places Context after Options. Keeping it last keeps the first eight elements in
        /// the same sequence as in the other request.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
        public string Context;
        
        public GetArchiveListByColumnsWithHeaderWithContext2Request()
        {
        }
        
        /// <summary>
        /// Leaves all nine body fields at their defaults, null for the strings and 0 for Page and
        /// PageSize.
        /// </summary>
        public GetArchiveListByColumnsWithHeaderWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Takes the same arguments as the other request's full constructor, in the same order,
        /// with context added at the end.
        /// </summary>
        public GetArchiveListByColumnsWithHeaderWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context) : 
                base(soCredentials, timeZone)
        {
            this.ProviderName = providerName;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
            this.Options = options;
            this.Context = context;
        }
    }
}
