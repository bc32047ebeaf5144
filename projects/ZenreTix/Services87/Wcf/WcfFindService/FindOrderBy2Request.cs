/*
 * Request message for FindOrderBy2, which identifies the search by StorageType, ProviderName and
 * StorageKey rather than a restriction string, then adds paging and a sort order. Body members
 * serialize by Order 0 to 5, with OrderBy placed after PageSize and PageNumber.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindOrderBy2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindOrderBy2Request : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int PageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int PageNumber;
        
        /// <summary>
        /// Order 5 puts OrderBy last, after the paging ints; the full constructor matches this by
        /// taking orderBy as its final argument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public string OrderBy;
        
        public FindOrderBy2Request() {
        }
        
        /// <summary>
        /// Like the bare constructor, this leaves the four strings null and both ints 0 until the
        /// fields are assigned directly.
        /// </summary>
        public FindOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        public FindOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy) : base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
            this.OrderBy = orderBy;
        }
    }
}
