/*
 * Carries a single RecurrenceInfo body member in a wrapped WCF reply message named
 * CreateDefaultRecurrenceResponse, and hands the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "CreateDefaultRecurrenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultRecurrenceResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public RecurrenceInfo Response;

        /// <summary>
        /// WCF uses this parameterless constructor to create the message before it reads Response
        /// from the body.
        /// </summary>
        public CreateDefaultRecurrenceResponse()
        { }
        public CreateDefaultRecurrenceResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, RecurrenceInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
