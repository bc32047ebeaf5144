/*
 * Response message wrapping an array of History objects in a GetHistoriesByNameResponse element,
 * with the time zone passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoriesByNameResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHistoriesByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public History[] Response;

        public GetHistoriesByNameResponse()
        {
        }
        /// <summary>
        /// Stores the given array reference itself, so later changes to that array show through
        /// this field.
        /// </summary>
        public GetHistoriesByNameResponse(SoTimeZoneHeader timeZone, History[] response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
