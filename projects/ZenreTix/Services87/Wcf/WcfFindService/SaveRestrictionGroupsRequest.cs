/*
 * Carries the inputs of the SaveRestrictionGroups call as a wrapped WCF message contract: storage
 * type, provider name and storage key strings, an array of ArchiveRestrictionGroup objects and a
 * context string, written in Order sequence under one wrapper element. It mirrors the single-group
 * save request except that Order 3 holds an array. Credentials and time zone go to the inherited
 * authenticated request.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionGroupsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The array stays null unless set; no constructor creates an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ArchiveRestrictionGroup[] RestrictionGroups;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Context;

        public SaveRestrictionGroupsRequest()
        {
        }

        /// <summary>
        /// Passes only the headers to the base, leaving every body field null.
        /// </summary>
        public SaveRestrictionGroupsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveRestrictionGroupsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName,
                    string storageKey,
                    ArchiveRestrictionGroup[] restrictionGroups,
                    string context) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            // Assigns the caller's array itself, not a copy.
            this.RestrictionGroups = restrictionGroups;
            this.Context = context;
        }
    }
}
