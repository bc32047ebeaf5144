/*
 * Carries the inputs of the SaveRestrictionsWithContext call as a wrapped WCF message contract:
 * storage type, provider name and storage key strings, an ArchiveRestrictionInfo array and a
 * context string, written in Order sequence under one wrapper element. It shares its first four
 * body members with the criteria-information save request but ends with Context in place of static
 * columns. Credentials and time zone go to the inherited authenticated request.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionsWithContextRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// Context is the last body element at Order 4; it stays null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Context;

        public SaveRestrictionsWithContextRequest()
        {
        }

        /// <summary>
        /// Passes only the headers to the base; the strings and the restrictions array stay null.
        /// </summary>
        public SaveRestrictionsWithContextRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns each argument unchanged; the restrictions array is the caller's own instance.
        /// </summary>
        public SaveRestrictionsWithContextRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName,
                    string storageKey,
                    ArchiveRestrictionInfo[] restrictions,
                    string context) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Restrictions = restrictions;
            this.Context = context;
        }
    }
}
