/*
 * Response message wrapping an array of History objects in a GetHistoriesByNamesResponse element;
 * apart from the wrapper name, its shape matches GetHistoriesByNameResponse.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoriesByNamesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHistoriesByNamesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public History[] Response;

        public GetHistoriesByNamesResponse()
        {
        }
        /// <summary>
        /// Stores the array reference as given, without copying it, and a null array stays null.
        /// </summary>
        public GetHistoriesByNamesResponse(SoTimeZoneHeader timeZone, History[] response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
