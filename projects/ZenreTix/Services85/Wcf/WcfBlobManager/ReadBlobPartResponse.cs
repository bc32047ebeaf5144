/*
 * Carries the ReadBlobPart reply inside a ReadBlobPartResponse wrapper. Its Order values put the
 * string Response first and the int Length second. The time-zone constructor sets both fields
 * together.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "ReadBlobPartResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ReadBlobPartResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public int Length;

        /// <summary>
        /// The parameterless constructor leaves Response null and Length 0.
        /// </summary>
        public ReadBlobPartResponse()
        {
        }

        public ReadBlobPartResponse(SoTimeZoneHeader timeZone, string response, int length) : base(timeZone)
        {
            Response = response;
            Length = length;
        }
    }
}
