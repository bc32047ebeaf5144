/*
 * Carries the inputs of the GetAvailableRestrictionColumns call as a wrapped WCF message contract
 * with just two string body members, storage type and provider name, written in Order sequence
 * under one wrapper element. Credentials and time zone pass through the base constructor of the
 * inherited authenticated request.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableRestrictionColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAvailableRestrictionColumnsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        public GetAvailableRestrictionColumnsRequest()
        {
        }

        public GetAvailableRestrictionColumnsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Either string may be null; the constructor assigns both as given without checking.
        /// </summary>
        public GetAvailableRestrictionColumnsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
        }
    }
}
