/*
 * Defines the GetCriteriaInformationWithContext request body. It has the same four members as the
 * GetCriteriaInformation request, under its own wrapper element, plus one more string, Context,
 * sent last. The headers go to the SoWcfAuthenticatedRequest base. The body members are public
 * fields that the full constructor sets in one step, or that callers assign one by one after the
 * shorter constructors.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfFindService {
    [MessageContract(WrapperName = "GetCriteriaInformationWithContext", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCriteriaInformationWithContextRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string StorageType;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string ProviderName;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public string StorageKey;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public string[] StaticColumns;
        /// <summary>
        /// Order 4 places Context after the members that use Order 0 to 3. Those four keep the same
        /// order and namespace as in the plain GetCriteriaInformation request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 4)]
        public string Context;
        public GetCriteriaInformationWithContextRequest() {}
        /// <summary>
        /// Leaves all five body fields null, so each one must be set before the request is sent.
        /// </summary>
        public GetCriteriaInformationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Copies each argument into the field of the same name without checking it. A null string
        /// or null column array is sent exactly as given.
        /// </summary>
        public GetCriteriaInformationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string[] staticColumns, string context) 
                : base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.StaticColumns = staticColumns;
            this.Context = context;
        }
    }
}
