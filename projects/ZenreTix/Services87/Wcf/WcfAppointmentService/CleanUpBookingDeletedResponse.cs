/*
 * Returns a single integer in the body of a wrapped WCF reply message named
 * CleanUpBookingDeletedResponse, with the time zone value passed to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "CleanUpBookingDeletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CleanUpBookingDeletedResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;

        /// <summary>
        /// Response is an int, so it reads 0 until it is set or deserialized.
        /// </summary>
        public CleanUpBookingDeletedResponse()
        { }
        public CleanUpBookingDeletedResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
