/*
 * Reply for the red-letter query by dates and associate: a wrapped WCF message whose body is an
 * array of RedLetterInformationListItem, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetRedLetterInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetRedLetterInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this array first inside the wrapper element, and it uses the wrapper's
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public RedLetterInformationListItem[] Response;

        public GetRedLetterInformationListByDatesAndAssociateResponse()
        {
        }

        /// <summary>
        /// Stores the caller's array reference rather than a copy, so later edits to that array
        /// reach the serialized reply.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateResponse( SoTimeZoneHeader timeZone, RedLetterInformationListItem[] response ) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
