/*
 * Request message for FindWithExtraRestrictions2, the widest search contract here: it is
 * identified by StorageType, ProviderName and StorageKey, and adds ExtraRestrictions, OrderBy and
 * DesiredColumns strings plus paging ints. Its eight body members serialize strictly by Order 0 to
 * 7 inside the FindWithExtraRestrictions2 wrapper, and the full constructor takes its arguments in
 * that same order.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithExtraRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindWithExtraRestrictions2Request : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string ExtraRestrictions;
        
        /// <summary>
        /// OrderBy comes before DesiredColumns here (Order 4 and 5), the reverse of their relative
        /// order in FindFromRestrictionsColumnsOrderBy2Request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string OrderBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public string DesiredColumns;
        
        /// <summary>
        /// Sent as 0 when not set, like PageNumber below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public int PageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public int PageNumber;
        
        public FindWithExtraRestrictions2Request() {
        }
        
        public FindWithExtraRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Six string parameters run back to back before the two ints, so a swapped pair, such as
        /// orderBy and desiredColumns, compiles silently and sends the values under the wrong
        /// elements.
        /// </summary>
        public FindWithExtraRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber) : base(soCredentials, timeZone) {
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
