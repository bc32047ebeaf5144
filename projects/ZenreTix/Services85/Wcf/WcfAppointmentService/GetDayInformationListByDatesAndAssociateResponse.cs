/*
 * Unlike the other responses here, this wrapped message carries DayInformationListItem entries
 * rather than Appointment objects. A time-zone header is passed to the base response.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetDayInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDayInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DayInformationListItem[] Response;

        /// <summary>
        /// Leaves Response null, so an instance made this way has no day items until the field is
        /// assigned.
        /// </summary>
        public GetDayInformationListByDatesAndAssociateResponse()
        {
        }
        public GetDayInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, DayInformationListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
