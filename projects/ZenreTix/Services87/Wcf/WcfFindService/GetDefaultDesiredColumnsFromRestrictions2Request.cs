/*
 * Request message for GetDefaultDesiredColumnsFromRestrictions2, carrying only a provider name and
 * a restriction string, with no paging or column inputs, inside the wrapped body.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDefaultDesiredColumnsFromRestrictions2Request : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// ProviderName is Order 0 and Restrictions Order 1, the reverse of the find requests in
        /// this namespace, and the full constructor likewise takes providerName first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ProviderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Restrictions;
        
        public GetDefaultDesiredColumnsFromRestrictions2Request() {
        }
        
        public GetDefaultDesiredColumnsFromRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        public GetDefaultDesiredColumnsFromRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string restrictions) : base(soCredentials, timeZone) {
            this.ProviderName = providerName;
            this.Restrictions = restrictions;
        }
    }
}
