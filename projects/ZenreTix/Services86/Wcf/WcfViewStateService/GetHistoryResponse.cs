/*
 * Response message wrapping one History object in a GetHistoryResponse element, with the time zone
 * passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoryResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHistoryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public History Response;

        /// <summary>
        /// The parameterless constructor lets the serializer create the object before it fills in
        /// Response.
        /// </summary>
        public GetHistoryResponse()
        {
        }
        public GetHistoryResponse(SoTimeZoneHeader timeZone, History response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
