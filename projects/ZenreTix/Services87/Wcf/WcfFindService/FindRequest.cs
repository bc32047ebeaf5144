/*
 * Carries the inputs of the Find call as a wrapped WCF message contract: storage type, provider
 * name and storage key strings plus two paging integers, serialized in Order sequence under one
 * wrapper element. Where the other find requests send a restriction array, this one sends three
 * strings instead. Credentials and time zone pass to the inherited authenticated request.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="Find", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Order 3 and 4 place the paging values after the three strings; as ints they are sent as
        /// 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int PageSize;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int PageNumber;

        public FindRequest()
        {
        }

        /// <summary>
        /// Only the headers reach the base; all body fields stay at their defaults until assigned.
        /// </summary>
        public FindRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public FindRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName,
                    string storageKey,
                    int pageSize,
                    int pageNumber) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
}
