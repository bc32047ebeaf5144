/*
 * Response message returning a string and an int inside a ReadBlobPartResponse wrapper, with the
 * string first.
 */
using System.ServiceModel;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "ReadBlobPartResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ReadBlobPartResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;
        /// <summary>
        /// Length is sent as its own member after Response, and nothing here ties its value to the
        /// string's length.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 1)]
        public int Length;

        public ReadBlobPartResponse()
        {
        }
        public ReadBlobPartResponse(SoTimeZoneHeader timeZone, string response, int length)
                : base(timeZone)
        {
            Response = response;
            Length = length;
        }

    }
}
