/*
 * Response message wrapping one History object in a SaveCurrentResponse element, with the time
 * zone passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "SaveCurrentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public History Response;

        public SaveCurrentResponse()
        {
        }
        /// <summary>
        /// The time zone goes to the base class, and the History is kept as the single body member.
        /// </summary>
        public SaveCurrentResponse(SoTimeZoneHeader timeZone, History response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
