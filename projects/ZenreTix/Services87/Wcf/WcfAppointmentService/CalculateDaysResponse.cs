/*
 * Holds one RecurrenceInfo as the body of a wrapped WCF reply message named CalculateDaysResponse,
 * and gives its time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "CalculateDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CalculateDaysResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this as the first and only body element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public RecurrenceInfo Response;

        public CalculateDaysResponse()
        { }
        public CalculateDaysResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, RecurrenceInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
