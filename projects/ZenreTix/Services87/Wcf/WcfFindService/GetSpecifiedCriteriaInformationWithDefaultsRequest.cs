/*
 * Carries the inputs of the GetSpecifiedCriteriaInformationWithDefaults call as a wrapped WCF
 * message contract: three strings for storage type, provider and storage key, followed by two
 * string arrays, written in Order sequence under one wrapper element. Credentials and time zone go
 * to the inherited authenticated request through the base constructor. The body can be filled by
 * the full constructor or by setting the public fields.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaults", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Both arrays stay null unless assigned; neither constructor substitutes an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string[] DesiredColumnNames;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string[] StaticColumns;

        /// <summary>
        /// Leaves all five body members null.
        /// </summary>
        public GetSpecifiedCriteriaInformationWithDefaultsRequest()
        {
        }

        public GetSpecifiedCriteriaInformationWithDefaultsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both arrays by reference, so the caller's later edits to them are what gets
        /// serialized.
        /// </summary>
        public GetSpecifiedCriteriaInformationWithDefaultsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName,
                    string storageKey,
                    string[] desiredColumnNames,
                    string[] staticColumns) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.DesiredColumnNames = desiredColumnNames;
            this.StaticColumns = staticColumns;
        }
    }
}
