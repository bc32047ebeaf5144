/*
 * Returns one string in the body of a wrapped WCF reply message named GetOrganizerNameResponse,
 * with the time zone value passed to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetOrganizerNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetOrganizerNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetOrganizerNameResponse()
        { }
        /// <summary>
        /// Stores the string as given; a null is not turned into an empty string.
        /// </summary>
        public GetOrganizerNameResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
