/*
 * Response message wrapping an array of History objects in a GetHistoriesResponse element, with
 * the time zone handed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoriesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHistoriesResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes the array the first and only body member inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public History[] Response;

        public GetHistoriesResponse()
        {
        }
        public GetHistoriesResponse(SoTimeZoneHeader timeZone, History[] response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
