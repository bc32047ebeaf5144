/*
 * Wraps one Person in a GetParticipantInfoFromEmailAddressResponse body element for a WCF reply,
 * passing the time zone header on to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetParticipantInfoFromEmailAddressResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetParticipantInfoFromEmailAddressResponse : SoWcfResponse {
        /// <summary>
        /// Written as the Response child element, in the wrapper's namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Person Response;

        public GetParticipantInfoFromEmailAddressResponse() { }

        public GetParticipantInfoFromEmailAddressResponse(SoTimeZoneHeader timeZone, Person response) : base(timeZone
        ) {
            Response = response;
        }
    }
}
