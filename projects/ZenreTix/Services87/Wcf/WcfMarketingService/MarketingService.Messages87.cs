/*
 * Defines the wrapped WCF response messages for form entity create-default, save and delete calls,
 * all derived from SoWcfResponse and sharing one wrapper namespace. The create and save replies
 * carry a FormEntity in a single Response body member, while the delete reply carries none.
 */
namespace ZenreTix.Services87.Wcf.WcfMarketingService
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using ZenreTix.Services87;
    using ZenreTix.Services87.Wcf;


    [MessageContract(WrapperName = "CreateDefaultFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultFormEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// With XmlSerializer, a null FormEntity is written as an xsi:nil element rather than
        /// omitted. The save reply lacks this attribute.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FormEntity Response;

        public CreateDefaultFormEntityResponse() : base() { }
        public CreateDefaultFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "SaveFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveFormEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FormEntity Response;
        public SaveFormEntityResponse() : base() { }
        public SaveFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) : base(timeZone)
        {
            Response = response;
        }
    }


    /// <summary>
    /// No body member is declared, so the wrapper element is empty.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFormEntityResponse : SoWcfResponse
    {
        public DeleteFormEntityResponse() : base() { }
        public DeleteFormEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
