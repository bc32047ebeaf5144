/*
 * Response message wrapping one History object in a GetCurrentResponse element, with the time zone
 * passed to the shared response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetCurrentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCurrentResponse : SoWcfResponse
    {
        /// <summary>
        /// A single History here, not an array as in the list-returning history responses.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public History Response;

        public GetCurrentResponse()
        {
        }
        public GetCurrentResponse(SoTimeZoneHeader timeZone, History response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
