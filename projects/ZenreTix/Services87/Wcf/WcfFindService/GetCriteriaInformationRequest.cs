/*
 * Defines the request body for the GetCriteriaInformation operation as a wrapped message contract.
 * Three strings and a string array are serialized in a fixed order inside one wrapper element. The
 * credentials and time zone headers go to the SoWcfAuthenticatedRequest base. Callers can set the
 * public fields after a short constructor or pass every value to the full constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    /// <summary>
    /// IsWrapped = true puts all body members inside one element named by WrapperName. Renaming
    /// that element or its namespace changes the message the receiving side must parse.
    /// </summary>
    [MessageContract(WrapperName = "GetCriteriaInformation", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCriteriaInformationRequest: SoWcfAuthenticatedRequest {

        /// <summary>
        /// Order values fix the sequence of body elements, 0 through 3 here. A new member needs an
        /// Order number that keeps the existing sequence intact.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string StorageType;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string ProviderName;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public string StorageKey;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public string[] StaticColumns;
        public GetCriteriaInformationRequest() {}
        /// <summary>
        /// Only forwards the two headers. All four body fields stay null until assigned.
        /// </summary>
        public GetCriteriaInformationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        public GetCriteriaInformationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string[] staticColumns) 
                : base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.StaticColumns = staticColumns;
        }
    }
}
