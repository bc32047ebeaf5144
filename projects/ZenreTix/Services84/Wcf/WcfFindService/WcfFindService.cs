/*
 * Defines two wrapped request messages for paged find operations whose source is named by storage
 * type, provider name and storage key. FindOrderBy2 adds page size, page number and an ordering
 * string. FindWithExtraRestrictions2 adds extra restrictions, ordering and desired columns as
 * strings, placed before the paging pair. Both classes pass their headers to
 * SoWcfAuthenticatedRequest and copy constructor arguments into the body unchanged.
 */
using System.ServiceModel;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfFindService
{
    [MessageContract(WrapperName = "FindOrderBy2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindOrderBy2Request : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// StorageType, ProviderName and StorageKey take Order 0 to 2 in both find requests, so the
        /// two bodies start identically.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string StorageType;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string ProviderName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string StorageKey;
        /// <summary>
        /// In this class paging comes before OrderBy; with PageSize 50 and PageNumber 2, the body
        /// carries 50, then 2, then the ordering string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public int PageSize;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
        public int PageNumber;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 5)]
        public string OrderBy;

        public FindOrderBy2Request() { }

        public FindOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Integers are stored as given. There is no range check, so zero or negative page values
        /// reach the body unchanged.
        /// </summary>
        public FindOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy) :
            base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
            this.OrderBy = orderBy;
        }
    }

    [MessageContract(WrapperName = "FindWithExtraRestrictions2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindWithExtraRestrictions2Request : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string StorageType;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string ProviderName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string StorageKey;
        /// <summary>
        /// ExtraRestrictions, OrderBy and DesiredColumns are plain strings that are not parsed
        /// here. Each one is null under the shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public string ExtraRestrictions;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
        public string OrderBy;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 5)]
        public string DesiredColumns;
        /// <summary>
        /// Paging sits at Order 6 and 7, after the three string options, unlike FindOrderBy2 where
        /// it precedes OrderBy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 6)]
        public int PageSize;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 7)]
        public int PageNumber;

        public FindWithExtraRestrictions2Request() { }

        public FindWithExtraRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Parameter order mirrors the body Order, ending with pageSize and pageNumber.
        /// </summary>
        public FindWithExtraRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber) :
            base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.ExtraRestrictions = extraRestrictions;
            this.OrderBy = orderBy;
            this.DesiredColumns = desiredColumns;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
}
