/*
 * Carries a bool array in the body of a wrapped WCF reply message named
 * GetCanInsertForAssociatesResponse, and hands the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetCanInsertForAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCanInsertForAssociatesResponse : SoWcfResponse
    {
        /// <summary>
        /// The array reference is stored as given, so it may be null or empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool[] Response;

        public GetCanInsertForAssociatesResponse()
        { }
        public GetCanInsertForAssociatesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, bool[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
