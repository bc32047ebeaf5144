/*
 * Defines the CanCreateAppointmentInAssociateDiaries request. Its only body member is an array of
 * associate ids, serialized at Order 0 inside the wrapper element. The credentials and time zone
 * headers go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfSentryService {
    [MessageContract(WrapperName = "CanCreateAppointmentInAssociateDiaries", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CanCreateAppointmentInAssociateDiariesRequest: SoWcfAuthenticatedRequest {

        /// <summary>
        /// A null reference and an empty array are different values. The full constructor stores
        /// whichever one it gets, and the header-only constructor leaves this field null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int[] AssociateIds;
        public CanCreateAppointmentInAssociateDiariesRequest() {}
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) 
                : base(soCredentials, timeZone) {
            this.AssociateIds = associateIds;
        }
    }
}
