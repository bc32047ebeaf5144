/*
 * Holds one RecurrenceInfo in the body of a wrapped WCF reply message named
 * CreateDefaultRecurrenceByDateResponse, with the time zone value given to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "CreateDefaultRecurrenceByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultRecurrenceByDateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public RecurrenceInfo Response;

        public CreateDefaultRecurrenceByDateResponse()
        { }
        /// <summary>
        /// Runs the base constructor with the time zone first, then stores the recurrence reference
        /// unchanged; a null value is kept as null.
        /// </summary>
        public CreateDefaultRecurrenceByDateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, RecurrenceInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
