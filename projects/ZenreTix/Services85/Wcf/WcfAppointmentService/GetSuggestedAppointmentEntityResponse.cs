/*
 * Reply carrying one SuggestedAppointmentEntity in a wrapped WCF message named
 * GetSuggestedAppointmentEntityResponse, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetSuggestedAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSuggestedAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// The only body member, at Order 0, so it is the single child of the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SuggestedAppointmentEntity Response;

        public GetSuggestedAppointmentEntityResponse()
        {
        }

        /// <summary>
        /// Used when building a reply: the base takes the time zone, and this constructor stores
        /// the entity reference as it is.
        /// </summary>
        public GetSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
