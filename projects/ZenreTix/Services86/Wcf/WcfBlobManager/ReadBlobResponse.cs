/*
 * Response message returning an int and a string inside a ReadBlobResponse wrapper; Length comes
 * first, which is the reverse of the order ReadBlobPartResponse uses.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "ReadBlobResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ReadBlobResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int Length;

        /// <summary>
        /// With XmlSerializer, a null Response is written as an element marked nil instead of being
        /// dropped from the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 1)]
        [XmlElement(IsNullable = true)]
        public string Response;

        public ReadBlobResponse()
        {
        }
        public ReadBlobResponse(SoTimeZoneHeader timeZone, int length, string response)
                : base(timeZone)
        {
            Length = length;
            Response = response;
        }

    }
}
