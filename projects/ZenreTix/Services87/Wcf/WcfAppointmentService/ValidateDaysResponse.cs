/*
 * Returns an array of RecurrenceDate in the body of a wrapped WCF reply message named
 * ValidateDaysResponse, and hands the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "ValidateDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ValidateDaysResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public RecurrenceDate[] Response;

        public ValidateDaysResponse()
        { }
        /// <summary>
        /// Keeps the caller's array reference, so later changes to that array show up in the reply.
        /// </summary>
        public ValidateDaysResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, RecurrenceDate[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
