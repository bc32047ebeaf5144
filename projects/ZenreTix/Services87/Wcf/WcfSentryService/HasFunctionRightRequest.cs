/*
 * Defines the HasFunctionRight request. It sends a single string, FunctionRight, at Order 0 inside
 * its wrapper, and forwards the credentials and time zone headers to the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfSentryService {
    [MessageContract(WrapperName = "HasFunctionRight", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class HasFunctionRightRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string FunctionRight;
        public HasFunctionRightRequest() {}
        /// <summary>
        /// FunctionRight stays null with this constructor. Callers must assign it or use the
        /// three-argument form.
        /// </summary>
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionRight) 
                : base(soCredentials, timeZone) {
            this.FunctionRight = functionRight;
        }
    }
}
