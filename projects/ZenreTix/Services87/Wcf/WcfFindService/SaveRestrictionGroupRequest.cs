/*
 * Carries the inputs of the SaveRestrictionGroup call as a wrapped WCF message contract: storage
 * type, provider name and storage key strings, one ArchiveRestrictionGroup object and a context
 * string, written in Order sequence under one wrapper element. Credentials and time zone are
 * passed to the inherited authenticated request. The plural save request sends an array of groups
 * in the same position.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionGroupRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;

        /// <summary>
        /// A single group object sits at Order 3, between the storage key and the context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ArchiveRestrictionGroup RestrictionGroup;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Context;

        /// <summary>
        /// Leaves the group reference and all strings null.
        /// </summary>
        public SaveRestrictionGroupRequest()
        {
        }

        public SaveRestrictionGroupRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveRestrictionGroupRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName,
                    string storageKey,
                    ArchiveRestrictionGroup restrictionGroup,
                    string context) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            // The group object is held by reference, so edits made to it before sending are
            // carried in the message.
            this.RestrictionGroup = restrictionGroup;
            this.Context = context;
        }
    }
}
