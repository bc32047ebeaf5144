/*
 * Reply for the activity query by dates and associate: a wrapped WCF message whose body is an
 * array of ActivityInformationListItem, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetActivityInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetActivityInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this array the first element inside the
        /// GetActivityInformationListByDatesAndAssociateResponse wrapper, and it uses the same
        /// namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ActivityInformationListItem[] Response;

        public GetActivityInformationListByDatesAndAssociateResponse()
        {
        }

        /// <summary>
        /// Keeps a reference to the caller's array, so changes to that array before serialization
        /// show up in the message.
        /// </summary>
        public GetActivityInformationListByDatesAndAssociateResponse( SoTimeZoneHeader timeZone, ActivityInformationListItem[] response ) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
