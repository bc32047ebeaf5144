/*
 * Request message for FindFromRestrictionsColumnsOrderBy2, adding an OrderBy string to the
 * restrictions-and-columns search. Its six body members serialize by Order as Restrictions,
 * ProviderName, DesiredColumns, OrderBy, PageSize, PageNumber, so the sort string precedes the
 * paging values in the wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderBy2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindFromRestrictionsColumnsOrderBy2Request : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Restrictions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DesiredColumns;
        
        /// <summary>
        /// OrderBy takes Order 3 here, ahead of paging, whereas FindOrderBy2Request puts it last;
        /// the two contracts are not interchangeable by field position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string OrderBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int PageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int PageNumber;
        
        public FindFromRestrictionsColumnsOrderBy2Request() {
        }
        
        public FindFromRestrictionsColumnsOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The full constructor assigns every body member from four consecutive strings followed by
        /// two ints; a misplaced string argument compiles without error and only changes what the
        /// service receives.
        /// </summary>
        public FindFromRestrictionsColumnsOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber) : base(soCredentials, timeZone) {
            this.Restrictions = restrictions;
            this.ProviderName = providerName;
            this.DesiredColumns = desiredColumns;
            this.OrderBy = orderBy;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
}
