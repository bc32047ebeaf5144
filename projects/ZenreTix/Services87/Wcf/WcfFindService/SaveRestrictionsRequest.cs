/*
 * Defines the SaveRestrictions request body. It holds three identifying strings followed by an
 * array of ArchiveRestrictionInfo items, serialized at Order 0 to 3 inside a SaveRestrictions
 * wrapper. The credentials and time zone headers go to the SoWcfAuthenticatedRequest base. The
 * body can be filled by the six-argument constructor or field by field.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    [MessageContract(WrapperName = "SaveRestrictions", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveRestrictionsRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string StorageType;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string ProviderName;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public string StorageKey;
        /// <summary>
        /// Arrays are reference types, so this field holds the caller's array itself. Changes the
        /// caller makes to its items before serialization appear in what is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public ArchiveRestrictionInfo[] Restrictions;
        public SaveRestrictionsRequest() {}
        /// <summary>
        /// Only the headers are passed on. The three strings and Restrictions stay null until
        /// assigned.
        /// </summary>
        public SaveRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        public SaveRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions) 
                : base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Restrictions = restrictions;
        }
    }
}
