/*
 * Reply carrying one SuggestedAppointment in a wrapped WCF message named
 * GetSuggestedAppointmentResponse, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetSuggestedAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSuggestedAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// Declared as the only body member, at Order 0, so it is the single child of the wrapper
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SuggestedAppointment Response;

        public GetSuggestedAppointmentResponse()
        {
        }

        /// <summary>
        /// Hands the time zone to the base, then stores the appointment reference as it is.
        /// </summary>
        public GetSuggestedAppointmentResponse(SoTimeZoneHeader timeZone, SuggestedAppointment response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
