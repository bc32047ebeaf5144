/*
 * Response message wrapping one History object in a GetNextCurrentResponse element, with the time
 * zone passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetNextCurrentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetNextCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public History Response;

        public GetNextCurrentResponse()
        {
        }
        /// <summary>
        /// Stores the given History as it is, and a null value is stored unchanged.
        /// </summary>
        public GetNextCurrentResponse(SoTimeZoneHeader timeZone, History response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
