/*
 * Returns one integer body member in a wrapped WCF reply message named
 * CleanUpRecurringBookingDeletedResponse, and hands the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "CleanUpRecurringBookingDeletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CleanUpRecurringBookingDeletedResponse : SoWcfResponse
    {
        /// <summary>
        /// Being an int, this can never be null; an instance made with the parameterless
        /// constructor holds 0 until WCF fills it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;

        public CleanUpRecurringBookingDeletedResponse()
        { }
        public CleanUpRecurringBookingDeletedResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
