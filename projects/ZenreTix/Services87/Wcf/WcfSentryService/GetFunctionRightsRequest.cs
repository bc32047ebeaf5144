/*
 * Defines the GetFunctionRights request. Its wrapper element carries no body members, so only the
 * headers handed to the SoWcfAuthenticatedRequest base go with it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfSentryService {
    [MessageContract(WrapperName = "GetFunctionRights", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFunctionRightsRequest: SoWcfAuthenticatedRequest {

        public GetFunctionRightsRequest() {}
        /// <summary>
        /// No fields exist to set, so this constructor only forwards the headers.
        /// </summary>
        public GetFunctionRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
    }
}
