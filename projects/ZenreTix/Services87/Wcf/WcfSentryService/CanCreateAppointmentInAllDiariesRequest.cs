/*
 * Defines the CanCreateAppointmentInAllDiaries request, whose wrapper element has no body members.
 * Everything it carries besides the empty wrapper comes through the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfSentryService {
    [MessageContract(WrapperName = "CanCreateAppointmentInAllDiaries", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CanCreateAppointmentInAllDiariesRequest: SoWcfAuthenticatedRequest {

        public CanCreateAppointmentInAllDiariesRequest() {}
        /// <summary>
        /// Forwarding both headers is all this type does, since it declares no fields of its own.
        /// </summary>
        public CanCreateAppointmentInAllDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
    }
}
