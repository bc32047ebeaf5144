/*
 * Response message wrapping one string in a GetLastErrorResponse element, with the time zone
 * passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "GetLastErrorResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLastErrorResponse : SoWcfResponse
    {
        /// <summary>
        /// This field has no nullable XmlElement attribute, unlike ReadBlobResponse, so under
        /// XmlSerializer a null string is omitted rather than marked nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;

        public GetLastErrorResponse()
        {
        }
        public GetLastErrorResponse(SoTimeZoneHeader timeZone, string response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
