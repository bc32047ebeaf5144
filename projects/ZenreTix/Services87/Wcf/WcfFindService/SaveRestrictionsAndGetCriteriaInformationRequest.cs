/*
 * Carries the inputs of the SaveRestrictionsAndGetCriteriaInformation call as a wrapped WCF
 * message contract: storage type, provider name and storage key strings, an array of
 * ArchiveRestrictionInfo objects and an array of static column names, written in Order sequence
 * under one wrapper element. Unlike the context-taking save request it has no context field.
 * Credentials and time zone go to the inherited authenticated request.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionsAndGetCriteriaInformationRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Order 3 places the restrictions after the three strings and before the column list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ArchiveRestrictionInfo[] Restrictions;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string[] StaticColumns;

        public SaveRestrictionsAndGetCriteriaInformationRequest()
        {
        }

        /// <summary>
        /// Leaves both arrays and all three strings null.
        /// </summary>
        public SaveRestrictionsAndGetCriteriaInformationRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveRestrictionsAndGetCriteriaInformationRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName,
                    string storageKey,
                    ArchiveRestrictionInfo[] restrictions,
                    string[] staticColumns) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            // Both arrays are kept by reference; nothing is copied or checked for null.
            this.Restrictions = restrictions;
            this.StaticColumns = staticColumns;
        }
    }
}
