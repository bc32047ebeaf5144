/*
 * Request message for FindFromRestrictionsColumns2: like the plain restrictions search but with a
 * DesiredColumns string between provider name and paging. The five body members are written by
 * Order 0 to 4, so Restrictions, ProviderName, DesiredColumns, PageSize and PageNumber appear in
 * that sequence under the wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindFromRestrictionsColumns2Request : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Restrictions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DesiredColumns;
        
        /// <summary>
        /// Both int members default to 0 when the request is built without them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int PageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int PageNumber;
        
        public FindFromRestrictionsColumns2Request() {
        }
        
        public FindFromRestrictionsColumns2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameters follow the wire order; with three adjacent string parameters, swapping
        /// restrictions, providerName and desiredColumns still compiles, so argument order must be
        /// checked by hand.
        /// </summary>
        public FindFromRestrictionsColumns2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber) : base(soCredentials, timeZone) {
            this.Restrictions = restrictions;
            this.ProviderName = providerName;
            this.DesiredColumns = desiredColumns;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
}
