/*
 * Response message wrapping one History object in a GetPreviousCurrentResponse element, with the
 * time zone passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetPreviousCurrentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetPreviousCurrentResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body member, at Order 0, inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public History Response;

        public GetPreviousCurrentResponse()
        {
        }
        public GetPreviousCurrentResponse(SoTimeZoneHeader timeZone, History response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
