/*
 * Request message for FindFromRestrictions2 that bundles a restriction string, a provider name and
 * paging values into one wrapped body, in the element order fixed by each field's Order value.
 * Callers either fill the public fields after a bare or header-only construction, or use the full
 * constructor, which sets all four at once.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindFromRestrictions2Request : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Restrictions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;
        
        /// <summary>
        /// PageSize and PageNumber are value types, so when left unset they are sent as 0 rather
        /// than omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int PageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int PageNumber;
        
        public FindFromRestrictions2Request() {
        }
        
        public FindFromRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameter order matches the Order values, so the two strings and two ints map one-to-one
        /// onto the body sequence.
        /// </summary>
        public FindFromRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string restrictions, string providerName, int pageSize, int pageNumber) : base(soCredentials, timeZone) {
            this.Restrictions = restrictions;
            this.ProviderName = providerName;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
}
